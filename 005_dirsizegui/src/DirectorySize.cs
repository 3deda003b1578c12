/*
 * Computes the byte size of a file or directory tree by creating one DirectorySize per entry,
 * recursing into directories and summing what the children return. As each file is handled,
 * TotalCompletedItems grows and raises PropertyChanged, so a view bound to the root can show
 * progress against TotalTargetItems. The synchronous overloads start the async walk and block on
 * it, and the overloads without a token use a fresh token that is never cancelled. Denied access
 * yields -1, while cancellation, reparse-point directories and over-long paths yield 0.
 * GetTotalItem is a separate recursive count of files and directories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace dirsize_gui{
    internal class DirectorySize : INotifyPropertyChanged{
        internal readonly string Path;
        internal string[] AllChildItems{ get; private set;}
        private int CompletedItems = 0;
        internal static List<string> SkipDirNames = new List<string>(){ "System Volume Information", "Recycle.bin", "$Recycle.Bin", "pagefile.sys" };
        /// <summary>
        /// The first read enumerates every entry below Path recursively and caches the full names,
        /// so later reads return the cached count even if the disk has changed.
        /// </summary>
        internal int TotalTargetItems{
            get{
                if(AllChildItems == null){
                    var dir = new DirectoryInfo(this.Path);
                    AllChildItems = dir.GetFileSystemInfos("*", SearchOption.AllDirectories).Select(po => po.FullName).ToArray();
                }
            return AllChildItems.Length;
            }
        }
        internal int TotalCompletedItems{
            get => CompletedItems;
            // Through CallerMemberName each assignment, including every increment, raises
            // PropertyChanged with the name TotalCompletedItems.
            private set{
                CompletedItems = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Stays zero until a walk over this path finishes, then holds that walk's result.
        /// </summary>
        internal SizeData Size{ get; private set; } = new SizeData(0);
        internal DirectorySize(string Path){
            this.Path = Path;
        }

        internal SizeData GetSingleDirectorySize(bool CountHardLinkAtOnce){
            return GetSingleDirectorySize(CountHardLinkAtOnce, new CancellationTokenSource().Token);
        }

        internal SizeData GetSingleDirectorySize(bool CountHardLinkAtOnce, CancellationToken CancellationToken){
            Task<SizeData> SizeTask = GetSingleDirectorySizeASync(CountHardLinkAtOnce, CancellationToken);
            // Cancelling the token stops the walk too, and the wait throws OperationCanceledException
            // here.
            SizeTask.Wait(CancellationToken);
            return SizeTask.Result;
        }

        internal async Task<SizeData> GetSingleDirectorySizeASync(bool CountHardLinkAtOnce){
            return await GetSingleDirectorySizeASync(CountHardLinkAtOnce, new CancellationTokenSource().Token);
        }

        internal async Task<SizeData> GetSingleDirectorySizeASync(bool CountHardLinkAtOnce, CancellationToken CancellationToken){
            // This check sits outside the try, so a token that is already cancelled throws to the
            // caller instead of returning zero.
            CancellationToken.ThrowIfCancellationRequested();
            try{
                long Bytes = 0;
                // Paths longer than 255 characters count as zero bytes and are not added to the
                // completed items.
                if(Path.Length > 255){
                    return new SizeData(0);
                }

                // A missing or unreadable path throws here; the general catch rethrows it, and a
                // parent's catch around the recursive call turns it into zero.
                if(File.GetAttributes(Path).HasFlag(FileAttributes.Directory)){
                    var CurrentDirectory = new DirectoryInfo(Path);
                    // A reparse-point directory is neither descended into nor counted.
                    if (CurrentDirectory.Attributes.HasFlag(FileAttributes.ReparsePoint)){
                        return new SizeData(0);
                    }

                    var SubPaths = CurrentDirectory.GetFileSystemInfos("*", SearchOption.TopDirectoryOnly);
                    foreach(FileSystemInfo SubPath in SubPaths){
                        CancellationToken.ThrowIfCancellationRequested();
                        DirectorySize SubPathDirectorySize = new DirectorySize(SubPath.FullName);
                        SizeData SubPathSize;
                        try{
                            // Any failure in a child becomes zero bytes, so one bad entry does not
                            // abort the parent's sum.
                            SubPathSize = await SubPathDirectorySize.GetSingleDirectorySizeASync(CountHardLinkAtOnce, CancellationToken);
                        }catch{
                            SubPathSize = new SizeData(0);
                        }
                        // The child's counted files show on this instance too, so a view bound to
                        // the root follows the whole walk.
                        TotalCompletedItems += SubPathDirectorySize.TotalCompletedItems;

                        // A child denied access returns -1, which adds nothing to the parent's
                        // total.
                        Bytes += Math.Max(SubPathSize.Byte, 0);
                    }
                    Size = new SizeData(Bytes);
                }else{
                    var Info = new FileInfo(Path);
                    if(Info.Attributes.HasFlag(FileAttributes.ReparsePoint)){
                        // A reparse-point file always counts as a completed item, but its length
                        // is added only when CountHardLinkAtOnce is true and RedundantCheck
                        // returns false.
                        if(CountHardLinkAtOnce){
                            if(Program.RedundantCheckerInstance.RedundantCheck(Info)){
                                TotalCompletedItems++;
                            }else{
                                TotalCompletedItems++;
                                Bytes += Info.Length;
                            }
                        }else{
                            TotalCompletedItems++;
                        }
                    }else{
                        TotalCompletedItems++;
                        Bytes += Info.Length;
                    }
                    
                    Size = new SizeData(Bytes);
                }
                return Size;
            }catch(UnauthorizedAccessException e){
                Console.WriteLine(e.ToString());
                return new SizeData(-1);
            }catch(OperationCanceledException){
                return new SizeData(0);
            }catch(Exception e){
                Console.WriteLine(e);
                throw e;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null){
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// An empty argument means this instance's own path. A file counts as 1, and a directory
        /// counts its files, its subdirectories and their contents; for example, two files plus one
        /// subdirectory holding three files gives 2 + 1 + 3 = 6.
        /// </summary>
        public int GetTotalItem(string Path = ""){
            int returnVal = 0;
            var targetPath = Path == "" ? this.Path : Path;
            if(!File.GetAttributes(targetPath).HasFlag(FileAttributes.Directory)){
                returnVal++;
            }else{
                returnVal += Directory.GetFiles(targetPath).Length;
                string[] SubDirPaths = Directory.GetDirectories(targetPath);
                returnVal += SubDirPaths.Length;
                
                foreach(string SubDirPath in SubDirPaths){
                    returnVal += GetTotalItem(SubDirPath);
                }
            }
            return returnVal;
        }
    }
}
