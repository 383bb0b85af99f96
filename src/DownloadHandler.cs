/*
 * Defines progress and no-argument delegates plus event arguments that carry total size,
 * downloaded size and speed, from which a percentage rounded to one decimal place is derived.
 */
using System;

namespace ELVENEX.Options.Common
{
    public delegate void DownloadProgressHandler(Object sender, DownloadEventArgs e);

    public delegate void Action();

    public class DownloadEventArgs
    {
        /// <summary>
        /// All fields start at zero, so Rate reads 0 until both sizes are set.
        /// </summary>
        private long totalSize = 0;
        private long downloadSize = 0;
        private int speed = 0;

        public double Rate
        {
            get
            {
                // Requiring both sizes to be positive avoids dividing by zero; for example, 512 of
                // 2048 gives 25.0.
                if (DownloadSize > 0 && TotalSize > 0)
                {
                    return Math.Round((double)DownloadSize / TotalSize * 100.0, 1);
                }
                else
                {
                    return 0;
                }
            }
        }

        public long TotalSize
        {
            get { return totalSize; }
            set { totalSize = value; }
        }

        public long DownloadSize
        {
            get { return downloadSize; }
            set { downloadSize = value; }
        }

        public int Speed
        {
            get { return speed; }
            set { speed = value; }
        }
    }

    
}
