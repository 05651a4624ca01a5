// Stand-in for Microsoft.WindowsAPICodePack.Taskbar and .Shell, the Windows taskbar jump list, which
// needs Windows and which no registry here serves. Refresh prints each category and its links on
// standard output instead of handing them to the taskbar.
using System;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
	public class JumpList
	{
		private readonly List<JumpListCustomCategory> categories = new List<JumpListCustomCategory>();

		public static JumpList CreateJumpList()
		{
			return new JumpList();
		}

		public void AddCustomCategories(params JumpListCustomCategory[] customCategories)
		{
			categories.AddRange(customCategories);
		}

		public void Refresh()
		{
			foreach (JumpListCustomCategory category in categories)
			{
				Console.WriteLine("jump list category: " + category.Name);
				foreach (JumpListLink link in category.Links)
				{
					Console.WriteLine("  " + link.Path + " (" + link.Title + ")");
				}
			}
		}
	}

	public class JumpListCustomCategory
	{
		internal readonly string Name;
		internal readonly List<JumpListLink> Links = new List<JumpListLink>();

		public JumpListCustomCategory(string categoryName)
		{
			Name = categoryName;
		}

		public void AddJumpListItems(params JumpListLink[] items)
		{
			Links.AddRange(items);
		}
	}

	public class JumpListLink
	{
		internal readonly string Path;
		internal readonly string Title;

		public JumpListLink(string pathValue, string titleValue)
		{
			Path = pathValue;
			Title = titleValue;
		}

		public IconReference IconReference { get; set; }
	}
}

namespace Microsoft.WindowsAPICodePack.Shell
{
	/// <summary>
	/// Names an icon in a module; the jump list stand-in only carries it.
	/// </summary>
	public struct IconReference
	{
		public IconReference(string moduleName, int resourceId)
		{
		}
	}
}
