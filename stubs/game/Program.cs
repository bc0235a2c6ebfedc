// Stand-in for the game executable, which this project does not rebuild. The launcher starts it in
// the game's folder; it prints that it started, the folder it runs in, and the resolution, window
// mode and language that it finds in the Config.xml there, and ends.
using System;
using System.IO;
using System.Xml;

namespace GameStandIn
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Game stand-in started");
            Console.WriteLine("Folder: " + Directory.GetCurrentDirectory());

            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(Directory.GetCurrentDirectory(), "Config.xml"));
            XmlElement resolution = (XmlElement)config.SelectSingleNode("/Config/Display/Resolution");
            XmlElement language = (XmlElement)config.SelectSingleNode("/Config/Language");

            Console.WriteLine("Resolution: " + resolution.GetAttribute("x") + "x" + resolution.GetAttribute("y"));
            Console.WriteLine("Window mode: " + (resolution.GetAttribute("windowed") == "true" ? "windowed" : "full screen"));
            Console.WriteLine("Language: " + language.GetAttribute("lang"));
        }
    }
}
