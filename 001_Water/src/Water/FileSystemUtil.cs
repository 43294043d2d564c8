/*
 * Recursive file-system helpers. DeleteFolder empties a directory tree but leaves the top
 * directory in place, and CopyDirectory rebuilds a source tree under a destination, creating
 * folders as it goes.
 */
using UnityEngine;
using System.IO;

namespace Water
{
	public class FileSystemUtil
	{
		
		/**
     * 删除整个文件夹（内部文件、文件夹）
     */
		public static void DeleteFolder(string dir)
		{
			foreach(string d in Directory.GetFileSystemEntries(dir)) {
				if(File.Exists(d)) {
					FileInfo fi = new FileInfo(d);
					// A flags enum's ToString lists every set name, so this finds ReadOnly among
					// combined attributes; clearing it lets File.Delete remove the file.
					if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
						fi.Attributes = FileAttributes.Normal;
					File.Delete(d);
				}
				else {
					DirectoryInfo d1 = new DirectoryInfo(d);
					if(d1.GetFileSystemInfos().Length > 0) {
						DeleteFolder(d1.FullName); ////递归删除子文件夹
					}
					
					// Directory.Delete without the recursive flag needs an empty folder, which is
					// why non-empty subfolders are emptied first.
					Directory.Delete(d);
				}
			}
		}

		public static void CopyDirectory(string sourcePath, string destinationPath)
		{
			DirectoryInfo info = new DirectoryInfo(sourcePath);
			Directory.CreateDirectory(destinationPath);
			foreach (FileSystemInfo fsi in info.GetFileSystemInfos())
			{
				
				string destName = Path.Combine(destinationPath, fsi.Name);
				
				if(fsi is FileInfo){
					// Without the overwrite flag, File.Copy throws if destName already exists.
					File.Copy(fsi.FullName, destName);
				}
				else {
					Directory.CreateDirectory(destName);
					CopyDirectory(fsi.FullName, destName);
				}
			}
		}
	}
}
