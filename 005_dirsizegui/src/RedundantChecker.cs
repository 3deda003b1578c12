using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
namespace dirsize_gui{
    /// <summary>
    /// Remembers the files met through links, by the identity the operating system gives the file
    /// that a link leads to, so that several links to one file count it once.
    /// </summary>
    internal class RedundantChecker{
        private readonly HashSet<string> MetFiles = new HashSet<string>();

        /// <summary>
        /// False the first time a file is met, true each later time the same file is met again.
        /// </summary>
        internal bool RedundantCheck(FileInfo Info){
            string FileId = Environment.OSVersion.Platform == PlatformID.Win32NT ? GetWindowsFileId(Info.FullName) : GetUnixFileId(Info.FullName);
            lock(MetFiles){
                return !MetFiles.Add(FileId);
            }
        }

        /// <summary>
        /// Device and inode of the file that the path leads to (stat follows links).
        /// </summary>
        private static string GetUnixFileId(string Path){
            if(Mono.Unix.Native.Syscall.stat(Path, out Mono.Unix.Native.Stat Stat) != 0){
                Mono.Unix.UnixMarshal.ThrowExceptionForLastError();
            }
            return Stat.st_dev + ":" + Stat.st_ino;
        }

        /// <summary>
        /// Volume serial number and file index of the file that the path leads to (opening follows
        /// links).
        /// </summary>
        private static string GetWindowsFileId(string Path){
            using(var Stream = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)){
                if(!GetFileInformationByHandle(Stream.SafeFileHandle, out ByHandleFileInformation Information)){
                    throw new IOException(Path, Marshal.GetHRForLastWin32Error());
                }
                return Information.VolumeSerialNumber + ":" + Information.FileIndexHigh + ":" + Information.FileIndexLow;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct ByHandleFileInformation{
            public uint FileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME CreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWriteTime;
            public uint VolumeSerialNumber;
            public uint FileSizeHigh;
            public uint FileSizeLow;
            public uint NumberOfLinks;
            public uint FileIndexHigh;
            public uint FileIndexLow;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GetFileInformationByHandle(SafeFileHandle File, out ByHandleFileInformation Information);
    }
}
