/*
 * Three attributes that turn a resource id into text when a property editor asks for it. Each one
 * uses reflection to look up the public static property of Lockit named by the id and returns its
 * string. The base constructors also receive the id, so the base value is the id itself.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Dogfight_1942_Launcher
{
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		private string resID;

		public LocalizedDisplayNameAttribute(string resourceId) : base(resourceId)
		{
			this.resID = resourceId;
		}

		public override string DisplayName
		{
			get
			{
				// Looked up on every read, so the name follows Lockit's current value; the id must
				// name a public static string property of Lockit.
				PropertyInfo property = typeof(Lockit).GetProperty(this.resID, BindingFlags.Public | BindingFlags.Static);
				return (string)property.GetValue(null, null);
			}
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private string resID;

		public LocalizedDescriptionAttribute(string resourceId) : base(resourceId)
		{
			this.resID = resourceId;
		}

		public override string Description
		{
			get
			{
				PropertyInfo property = typeof(Lockit).GetProperty(this.resID, BindingFlags.Public | BindingFlags.Static);
				return (string)property.GetValue(null, null);
			}
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		private string resID;

		public LocalizedCategoryAttribute(string resourceId) : base(resourceId)
		{
			this.resID = resourceId;
		}

		private static string GetMessageFromResource(string resourceId)
		{
			PropertyInfo property = typeof(Lockit).GetProperty(resourceId, BindingFlags.Public | BindingFlags.Static);
			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// The base CategoryAttribute calls this to turn the id passed to its constructor into the
		/// shown category text.
		/// </summary>
		protected override string GetLocalizedString(string resourceId)
		{
			PropertyInfo property = typeof(Lockit).GetProperty(resourceId, BindingFlags.Public | BindingFlags.Static);
			return (string)property.GetValue(null, null);
		}
	}
}
