/*
 * Holds a byte count that never changes after construction and reports it in 1024-based units,
 * both as doubles and as strings rounded to two decimals. A negative marker such as -1 passes
 * through every property unchanged.
 */
using System;
namespace dirsize_gui {
    public class SizeData {
        private long RawBytes;

        /// <summary>
        /// These are doubles so the divisions below are floating-point; for example, 1L &lt;&lt; 10
        /// is 1024.
        /// </summary>
        private const double KibiByte = 1L << 10;
        private const double MebiByte = 1L << 20;
        private const double GibiByte = 1L << 30;
        private const double TebiByte = 1L << 40;

        public SizeData(long Bytes){
            RawBytes = Bytes;
        }

        public long Byte{
            get{
                return RawBytes;
            }
        }

        public double KiB{
            get{
                return RawBytes / KibiByte;
            }
        }
        public double MiB{
            get{
                return RawBytes / MebiByte;
            }
        }

        public double GiB{
            get{
                return RawBytes / GibiByte;
            }
        }
        public double TiB{
            get{
                return RawBytes / TebiByte;
            }
        }

        public string ByteString{
            get{
                return RawBytes.ToString();
            }
        }

        public string KiBString{
            get{
                // Example: 1536 bytes gives 1.5. Math.Round rounds midpoints to even, and ToString
                // formats with the current culture's decimal separator.
                return Math.Round(RawBytes / KibiByte, 2).ToString();
            }
        }
        public string MiBString{
            get{
                return Math.Round(RawBytes / MebiByte, 2).ToString();
            }
        }

        public string GiBString{
            get{
                return Math.Round(RawBytes / GibiByte, 2).ToString();
            }
        }

        public string TiBString{
            get{
                return Math.Round(RawBytes / TebiByte, 2).ToString();
            }
        }
    }
}
