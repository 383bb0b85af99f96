/*
 * Builds a Result from two key/value pairs and prints them. It then calls a validation delegate on
 * a filled value and an empty one, a download progress delegate with a byte count, and a plain
 * progress delegate with a message, printing what each reports. Each delegate is invoked directly
 * with a null sender.
 */
using System;
using ELVENEX.Options.Common;

namespace ELVENEX.Options.Common.Example
{
    /// <summary>
    /// Shows how a caller uses Result, CustomValidateHanlder, DownloadProgressHandler and ProgressHandler.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Result result = new Result().Add("host", "localhost").Add("port", "3306");
            Console.WriteLine("host = " + result.Get("host") + ", port = " + result.Get("port"));

            // The validator only writes failure: for a null or empty Value it sets IsSuccess false
            // and a message, otherwise it leaves the ValidResult as constructed.
            CustomValidateHanlder validate = delegate(Object sender, ValidResult valid)
            {
                if (String.IsNullOrEmpty(valid.Value))
                {
                    valid.IsSuccess = false;
                    valid.Msg = "value is required";
                }
            };
            // Only the second, empty value takes the failure branch.
            foreach (string value in new string[] { "admin", "" })
            {
                ValidResult valid = new ValidResult { Value = value };
                validate(null, valid);
                Console.WriteLine("'" + value + "': IsSuccess = " + valid.IsSuccess + ", Msg = " + valid.Msg);
            }

            DownloadProgressHandler downloading = delegate(Object sender, DownloadEventArgs e)
            {
                Console.WriteLine("downloaded " + e.DownloadSize + " of " + e.TotalSize + " bytes: " + e.Rate + "%");
            };
            downloading(null, new DownloadEventArgs { DownloadSize = 512, TotalSize = 2048 });

            ProgressHandler progress = delegate(Object sender, ProgressEventArgs e)
            {
                Console.WriteLine("progress: " + e.Msg);
            };
            progress(null, new ProgressEventArgs { Msg = "step 1 of 3 done" });
        }
    }
}
