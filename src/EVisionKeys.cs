/*
 * Lists the keyboard keys the launcher can name, each with a fixed integer code and a
 * LocalizedDescription attribute whose argument repeats the member's own name. The codes are set
 * explicitly and leave gaps, so the enum cannot be treated as a dense range or walked by
 * incrementing an integer. Keys fall into blocks: modifiers, editing and navigation keys, arrows,
 * low punctuation, digits, letters, keypad, function keys and a final punctuation block.
 */
namespace Dogfight_1942_Launcher
{
    public enum EVisionKeys
    {
        /// <summary>
        /// Zero makes this the default value of the enum, so an unassigned field or
        /// default(EVisionKeys) reads as this member.
        /// </summary>
        [LocalizedDescription("VGLK_UNKNOWN")]
        VGLK_UNKNOWN  = 0,
        
        /// <summary>
        /// Code 1 is skipped; modifiers come as left/right pairs from 2 to 7, with the left key
        /// always even and the right key odd.
        /// </summary>
        [LocalizedDescription("VGLK_LSHIFT")]
        VGLK_LSHIFT  = 2,
        
        [LocalizedDescription("VGLK_RSHIFT")]
        VGLK_RSHIFT  = 3,
        
        [LocalizedDescription("VGLK_LCTRL")]
        VGLK_LCTRL  = 4,
        
        [LocalizedDescription("VGLK_RCTRL")]
        VGLK_RCTRL  = 5,
        
        [LocalizedDescription("VGLK_LALT")]
        VGLK_LALT  = 6,
        
        [LocalizedDescription("VGLK_RALT")]
        VGLK_RALT  = 7,
        
        /// <summary>
        /// Backspace 8, tab 9 and enter 13 share their ASCII control codes, while 10 to 12 are
        /// unassigned.
        /// </summary>
        [LocalizedDescription("VGLK_BACKSP")]
        VGLK_BACKSP  = 8,
        
        [LocalizedDescription("VGLK_TAB")]
        VGLK_TAB  = 9,
        
        [LocalizedDescription("VGLK_ENTER")]
        VGLK_ENTER  = 13,
        
        /// <summary>
        /// Insert through page down take the consecutive block 21 to 26; 14 to 20 and 27 stay
        /// unassigned, so casting those integers gives a value that Enum.IsDefined rejects.
        /// </summary>
        [LocalizedDescription("VGLK_INS")]
        VGLK_INS  = 21,
        
        [LocalizedDescription("VGLK_DEL")]
        VGLK_DEL  = 22,
        
        [LocalizedDescription("VGLK_HOME")]
        VGLK_HOME  = 23,
        
        [LocalizedDescription("VGLK_END")]
        VGLK_END  = 24,
        
        [LocalizedDescription("VGLK_PGUP")]
        VGLK_PGUP  = 25,
        
        [LocalizedDescription("VGLK_PGDN")]
        VGLK_PGDN  = 26,
        
        /// <summary>
        /// Arrow keys run 28 to 31 in the order up, down, left, right.
        /// </summary>
        [LocalizedDescription("VGLK_UP")]
        VGLK_UP  = 28,
        
        [LocalizedDescription("VGLK_DOWN")]
        VGLK_DOWN  = 29,
        
        [LocalizedDescription("VGLK_LEFT")]
        VGLK_LEFT  = 30,
        
        [LocalizedDescription("VGLK_RIGHT")]
        VGLK_RIGHT  = 31,
        
        /// <summary>
        /// Space is 32 as in ASCII, but the punctuation after it does not follow ASCII: comma is 33
        /// and period 34 rather than their character codes.
        /// </summary>
        [LocalizedDescription("VGLK_SPACE")]
        VGLK_SPACE  = 32,
        
        [LocalizedDescription("VGLK_COMMA")]
        VGLK_COMMA  = 33,
        
        [LocalizedDescription("VGLK_PERIOD")]
        VGLK_PERIOD  = 34,
        
        [LocalizedDescription("VGLK_MINUS")]
        VGLK_MINUS  = 35,

        /// <summary>
        /// Grave closes the low punctuation block at 36; 37 to 47 are unassigned.
        /// </summary>
        [LocalizedDescription("VGLK_GRAVE")]
        VGLK_GRAVE = 36,
        
        /// <summary>
        /// Digit keys 48 to 57 equal the ASCII codes of '0' to '9', so 48 + n is the key for digit
        /// n; for example 48 + 7 = 55 = VGLK_7.
        /// </summary>
        [LocalizedDescription("VGLK_0")]
        VGLK_0  = 48,
        
        [LocalizedDescription("VGLK_1")]
        VGLK_1  = 49,
        
        [LocalizedDescription("VGLK_2")]
        VGLK_2  = 50,
        
        [LocalizedDescription("VGLK_3")]
        VGLK_3  = 51,
        
        [LocalizedDescription("VGLK_4")]
        VGLK_4  = 52,
        
        [LocalizedDescription("VGLK_5")]
        VGLK_5  = 53,
        
        [LocalizedDescription("VGLK_6")]
        VGLK_6  = 54,
        
        [LocalizedDescription("VGLK_7")]
        VGLK_7  = 55,
        
        [LocalizedDescription("VGLK_8")]
        VGLK_8  = 56,
        
        [LocalizedDescription("VGLK_9")]
        VGLK_9  = 57,
        
        /// <summary>
        /// Letters 65 to 90 equal the ASCII codes of uppercase 'A' to 'Z'; 58 to 64 are unassigned.
        /// </summary>
        [LocalizedDescription("VGLK_A")]
        VGLK_A  = 65,
        
        [LocalizedDescription("VGLK_B")]
        VGLK_B  = 66,
        
        [LocalizedDescription("VGLK_C")]
        VGLK_C  = 67,
        
        [LocalizedDescription("VGLK_D")]
        VGLK_D  = 68,
        
        [LocalizedDescription("VGLK_E")]
        VGLK_E  = 69,
        
        [LocalizedDescription("VGLK_F")]
        VGLK_F  = 70,
        
        [LocalizedDescription("VGLK_G")]
        VGLK_G  = 71,
        
        [LocalizedDescription("VGLK_H")]
        VGLK_H  = 72,
        
        [LocalizedDescription("VGLK_I")]
        VGLK_I  = 73,
        
        [LocalizedDescription("VGLK_J")]
        VGLK_J  = 74,
        
        [LocalizedDescription("VGLK_K")]
        VGLK_K  = 75,
        
        [LocalizedDescription("VGLK_L")]
        VGLK_L  = 76,
        
        [LocalizedDescription("VGLK_M")]
        VGLK_M  = 77,
        
        [LocalizedDescription("VGLK_N")]
        VGLK_N  = 78,
        
        [LocalizedDescription("VGLK_O")]
        VGLK_O  = 79,
        
        [LocalizedDescription("VGLK_P")]
        VGLK_P  = 80,
        
        [LocalizedDescription("VGLK_Q")]
        VGLK_Q  = 81,
        
        [LocalizedDescription("VGLK_R")]
        VGLK_R  = 82,
        
        [LocalizedDescription("VGLK_S")]
        VGLK_S  = 83,
        
        [LocalizedDescription("VGLK_T")]
        VGLK_T  = 84,
        
        [LocalizedDescription("VGLK_U")]
        VGLK_U  = 85,
        
        [LocalizedDescription("VGLK_V")]
        VGLK_V  = 86,
        
        [LocalizedDescription("VGLK_W")]
        VGLK_W  = 87,
        
        [LocalizedDescription("VGLK_X")]
        VGLK_X  = 88,
        
        [LocalizedDescription("VGLK_Y")]
        VGLK_Y  = 89,
        
        [LocalizedDescription("VGLK_Z")]
        VGLK_Z  = 90,
        
        /// <summary>
        /// The keypad block starts at 91, directly after Z, with the operator keys placed before
        /// the keypad digits.
        /// </summary>
        [LocalizedDescription("VGLK_KP_SLASH")]
        VGLK_KP_SLASH  = 91,
        
        [LocalizedDescription("VGLK_KP_MUL")]
        VGLK_KP_MUL  = 92,
        
        [LocalizedDescription("VGLK_KP_MINUS")]
        VGLK_KP_MINUS  = 93,
        
        [LocalizedDescription("VGLK_KP_PLUS")]
        VGLK_KP_PLUS  = 94,

        /// <summary>
        /// Keypad enter 95 sits between plus and period, keeping the keypad block free of gaps from
        /// 91 to 106.
        /// </summary>
        [LocalizedDescription("VGLK_KP_ENTER")]
        VGLK_KP_ENTER = 95,
        
        [LocalizedDescription("VGLK_KP_PERIOD")]
        VGLK_KP_PERIOD  = 96,
        
        /// <summary>
        /// Keypad digits run 97 to 106, so keypad digit n is 97 + n; for example VGLK_KP_4 is 101.
        /// </summary>
        [LocalizedDescription("VGLK_KP_0")]
        VGLK_KP_0  = 97,
        
        [LocalizedDescription("VGLK_KP_1")]
        VGLK_KP_1  = 98,
        
        [LocalizedDescription("VGLK_KP_2")]
        VGLK_KP_2  = 99,
        
        [LocalizedDescription("VGLK_KP_3")]
        VGLK_KP_3  = 100,
        
        [LocalizedDescription("VGLK_KP_4")]
        VGLK_KP_4  = 101,
        
        [LocalizedDescription("VGLK_KP_5")]
        VGLK_KP_5  = 102,
        
        [LocalizedDescription("VGLK_KP_6")]
        VGLK_KP_6  = 103,
        
        [LocalizedDescription("VGLK_KP_7")]
        VGLK_KP_7  = 104,
        
        [LocalizedDescription("VGLK_KP_8")]
        VGLK_KP_8  = 105,
        
        [LocalizedDescription("VGLK_KP_9")]
        VGLK_KP_9  = 106,
        
        /// <summary>
        /// Function keys run 110 to 121 after a gap at 107 to 109, so Fn is 109 + n; for example
        /// F12 is 121.
        /// </summary>
        [LocalizedDescription("VGLK_F1")]
        VGLK_F1  = 110,
        
        [LocalizedDescription("VGLK_F2")]
        VGLK_F2  = 111,
        
        [LocalizedDescription("VGLK_F3")]
        VGLK_F3  = 112,
        
        [LocalizedDescription("VGLK_F4")]
        VGLK_F4  = 113,
        
        [LocalizedDescription("VGLK_F5")]
        VGLK_F5  = 114,
        
        [LocalizedDescription("VGLK_F6")]
        VGLK_F6  = 115,
        
        [LocalizedDescription("VGLK_F7")]
        VGLK_F7  = 116,
        
        [LocalizedDescription("VGLK_F8")]
        VGLK_F8  = 117,
        
        [LocalizedDescription("VGLK_F9")]
        VGLK_F9  = 118,
        
        [LocalizedDescription("VGLK_F10")]
        VGLK_F10  = 119,
        
        [LocalizedDescription("VGLK_F11")]
        VGLK_F11  = 120,
        
        [LocalizedDescription("VGLK_F12")]
        VGLK_F12  = 121,
        
        /// <summary>
        /// Remaining punctuation starts at 130 after a gap at 122 to 129 and runs without gaps to
        /// 136.
        /// </summary>
        [LocalizedDescription("VGLK_EQUAL")]
        VGLK_EQUAL  = 130,
        
        [LocalizedDescription("VGLK_LSQBRK")]
        VGLK_LSQBRK  = 131,
        
        [LocalizedDescription("VGLK_RSQBRK")]
        VGLK_RSQBRK  = 132,
        
        [LocalizedDescription("VGLK_SEMICL")]
        VGLK_SEMICL  = 133,
        
        [LocalizedDescription("VGLK_APOSTR")]
        VGLK_APOSTR  = 134,
        
        [LocalizedDescription("VGLK_BACKSL")]
        VGLK_BACKSL  = 135,
        
        /// <summary>
        /// A trailing comma after the last member is valid C#; a member added below without an
        /// explicit value would get 137.
        /// </summary>
        [LocalizedDescription("VGLK_SLASH")]
        VGLK_SLASH  = 136,
    }
}
