/*
 * xUnit tests that pin down Result's defaults, chaining, lookup and duplicate-key rejection. They
 * also cover a validator that fails only empty values, the Rate a DownloadEventArgs gives its
 * handler, and the message passed through a ProgressHandler. Each delegate test captures what the
 * handler saw in a local and asserts on it afterwards.
 */
using System;
using ELVENEX.Options.Common;
using Xunit;

namespace ELVENEX.Options.Common.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ResultChainsAttributesAndRejectsDuplicateKeys()
        {
            Result result = new Result();
            Assert.True(result.IsSuccess);
            Assert.Equal(String.Empty, result.Msg);

            // Assert.Same checks that Add returns the same instance, which is what lets the calls
            // chain.
            Assert.Same(result, result.Add("host", "localhost").Add("port", "3306"));
            Assert.Equal("localhost", result.Get("host"));
            Assert.Equal("3306", result.Get("port"));
            Assert.Null(result.Get("user"));
            // A second Add with an existing key must throw ArgumentException.
            Assert.Throws<ArgumentException>(() => result.Add("host", "other"));
        }

        [Fact]
        public void CustomValidateHanlderFailsEmptyValue()
        {
            CustomValidateHanlder validate = delegate(Object sender, ValidResult result)
            {
                if (String.IsNullOrEmpty(result.Value))
                {
                    result.IsSuccess = false;
                    result.Msg = "value is required";
                }
            };
            ValidResult empty = new ValidResult { Value = "" };
            ValidResult filled = new ValidResult { Value = "abc" };

            validate(this, empty);
            validate(this, filled);

            Assert.False(empty.IsSuccess);
            Assert.Equal("value is required", empty.Msg);
            // This passes only if a new ValidResult starts with IsSuccess true, since the handler
            // never sets it for a non-empty value.
            Assert.True(filled.IsSuccess);
        }

        /// <summary>
        /// The cases expect 1 of 3 to give exactly 33.3, a zero TotalSize to give 0, and nothing
        /// downloaded to give 0.
        /// </summary>
        [Theory]
        [InlineData(1, 3, 33.3)]
        [InlineData(512, 0, 0.0)]
        [InlineData(0, 2048, 0.0)]
        public void DownloadProgressHandlerReportsRate(long downloadSize, long totalSize, double rate)
        {
            // Starts at -1 so a handler that never ran fails the assertion.
            double received = -1;
            DownloadProgressHandler progress = delegate(Object sender, DownloadEventArgs e)
            {
                received = e.Rate;
            };

            progress(this, new DownloadEventArgs { DownloadSize = downloadSize, TotalSize = totalSize });

            Assert.Equal(rate, received);
        }

        [Fact]
        public void ProgressHandlerCarriesMsg()
        {
            string received = null;
            ProgressHandler progress = delegate(Object sender, ProgressEventArgs e)
            {
                received = e.Msg;
            };

            progress(this, new ProgressEventArgs { Msg = "step 1 of 3" });

            Assert.Equal("step 1 of 3", received);
        }
    }
}
