// Stand-in for IWshRuntimeLibrary, the Windows Script Host's COM object model, which needs Windows
// and which no registry here serves. A shortcut's Save writes a small text file at the shortcut's
// path, one "Property=value" line each, instead of a Windows .lnk file. Windows always has the
// desktop folder, a fresh home folder here may not, so Save first creates the shortcut's folder.
using System.IO;

namespace IWshRuntimeLibrary
{
	public interface IWshShortcut
	{
		string TargetPath { get; set; }
		string Arguments { get; set; }
		string Description { get; set; }
		string IconLocation { get; set; }
		void Save();
	}

	public class WshShellClass
	{
		public object CreateShortcut(string pathLink)
		{
			return new WshShortcut(pathLink);
		}
	}

	internal class WshShortcut : IWshShortcut
	{
		private readonly string fullName;

		internal WshShortcut(string pathLink)
		{
			fullName = pathLink;
		}

		public string TargetPath { get; set; }
		public string Arguments { get; set; }
		public string Description { get; set; }
		public string IconLocation { get; set; }

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(fullName));
			File.WriteAllLines(fullName, new[] { "TargetPath=" + TargetPath, "Arguments=" + Arguments, "Description=" + Description, "IconLocation=" + IconLocation });
		}
	}
}
