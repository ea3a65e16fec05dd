// Stands in for Java.IO.File (Mono.Android): a path on the device's storage (under the data folder).
namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		readonly string path;
		public File (string pathname) { path = pathname; }
		public string AbsolutePath { get { return System.IO.Path.GetFullPath (path); } }
		public override string ToString () { return path; }
	}
}
