/*
 * Tests static Logging state (per-logger levels, handlers, gathering of validation errors),
 * APIUtils' date reading and writing, percent-encoding, URI path quoting and file MD5, and the
 * buffering and observer events of ProgressTrackingOutputStream. Each logging test calls
 * disableLogging first, to drop whatever an earlier test left enabled, and disables again at its
 * end, so no level or handler carries over. The two recording classes turn handler output and
 * observer callbacks into strings, so a whole sequence can be compared in one assertion. Most date
 * checks use one instant, 1700000000000 ms since the epoch, read back from several text forms.
 */
using System.Collections.Generic;
using com.calvolio.api;
using com.calvolio.api.callbacks;
using com.calvolio.api.util;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Job 11 (Logging), job 12 (APIUtils) and the upload progress of job 9. Logging keeps static
    // state, so every test class that enables or disables it belongs to the "Logging" collection.
    [Collection("Logging")]
    public class JavaRuntimeJobsTests
    {
        /// <summary>
        /// Keeps each record that passes the handler's own level check, formatted by
        /// getFormatter(). The asserted line form therefore depends on Logging.enableLogging giving
        /// this handler its formatter.
        /// </summary>
        private sealed class RecordingHandler : java.util.logging.Handler
        {
            public readonly List<string> Lines = new List<string>();
            public override void publish(java.util.logging.LogRecord record)
            {
                if (isLoggable(record)) Lines.Add(getFormatter().format(record));
            }
            public override void flush() { }
            public override void close() { }
        }

        /// <summary>
        /// Records every callback in arrival order, with its counts, so the test can check both
        /// order and numbers.
        /// </summary>
        private sealed class RecordingObserver : UploadStreamObserver
        {
            public readonly List<string> Events = new List<string>();
            public override void streamFirstWrite(long expectedLength) => Events.Add("first " + expectedLength);
            public override void streamBytesWritten(long count, long expectedLength) => Events.Add("written " + count + "/" + expectedLength);
            public override void allBytesWritten(long finalCount) => Events.Add("all " + finalCount);
            public override void streamClosed() => Events.Add("closed");
        }

        [Fact]
        public void EnabledLoggingSendsMessagesAtTheLevelToTheHandlerFormatted()
        {
            var handler = new RecordingHandler();
            Logging.disableLogging();
            // The handler goes onto the root logger at INFO, so records from child loggers such as
            // NET also reach it.
            Logging.enableLogging(Logging.INFO, handler);
            try
            {
                // The trailing arguments fill the {0} and {1} placeholders, giving "sent 3 of 5".
                Logging.logMessage(Logging.ROOT, "Uploader", "send", Logging.INFO, "sent {0} of {1}", "3", "5");
                // DEBUG is below the INFO level, so this record is dropped, which is why only two
                // lines are expected.
                Logging.logMessage(Logging.ROOT, "Uploader", "send", Logging.DEBUG, "below the level", new string[0]);
                // A doubled quote stands for one literal quote, as in MessageFormat patterns, so
                // the line ends "child 'net'". The record is logged on NET and is still seen by
                // the root's handler.
                Logging.logMessage(Logging.NET, "Uploader", "send", Logging.WARN, "child ''{0}''", "net");

                Assert.Equal(2, handler.Lines.Count);
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} I/Uploader\.send: sent 3 of 5\n$", handler.Lines[0]);
                Assert.EndsWith(" W/Uploader.send: child 'net'\n", handler.Lines[1]);
            }
            finally
            {
                // Done in finally so the handler never stays attached to ROOT after a failed
                // assertion.
                Logging.removeHandlerFromLogger(Logging.ROOT, handler);
                Logging.disableLogging();
            }
        }

        [Fact]
        public void LevelsArePerLoggerAndChildrenFollowTheirParentUntilDisabled()
        {
            Logging.disableLogging();
            Logging.enableLogging(Logging.INFO);
            // Only NET is lowered to DEBUG. OAUTH passes DEBUG because it follows NET as its
            // child, while ROOT stays at INFO.
            Logging.setLevelForLogger(Logging.NET, Logging.DEBUG);
            Assert.True(Logging.isLoggable(Logging.OAUTH, Logging.DEBUG));
            Assert.False(Logging.isLoggable(Logging.ROOT, Logging.DEBUG));

            // The global setLevel also overrides NET's own DEBUG setting, so WARN no longer passes
            // on NET.
            Logging.setLevel(Logging.ERROR);
            Assert.False(Logging.isLoggable(Logging.NET, Logging.WARN));
            Assert.True(Logging.isLoggable(Logging.NET, Logging.ERROR));
            // An unknown logger name throws instead of creating a new logger.
            Assert.Throws<java.lang.IllegalArgumentException>(() => Logging.getLogger("no.such.logger"));

            Logging.disableLogging();
            Assert.False(Logging.isLoggable(Logging.NET, Logging.ERROR));
            // Once logging is disabled, levels cannot be set at all; setLevel throws
            // IllegalStateException instead of storing the level for later.
            Assert.Throws<java.lang.IllegalStateException>(() => Logging.setLevel(Logging.INFO));
        }

        [Fact]
        public void ValidationMessagesAreGatheredFromWarnUpAndCleared()
        {
            Logging.disableLogging();
            // Starts gathering messages from the VALIDATION logger into a text that
            // getValidationErrors returns.
            Logging.enableDataValidationLogging();
            try
            {
                // The method name may be null. The doubled quotes become single quotes around
                // Title in the gathered text.
                Logging.logMessage(Logging.VALIDATION, "Validator", null, Logging.WARN, "Invalid value for field ''{0}''.", "Title");
                // INFO is below WARN, so this note is not gathered.
                Logging.logMessage(Logging.VALIDATION, "Validator", null, Logging.INFO, "Only a note.", new string[0]);
                string errors = Logging.getValidationErrors();
                Assert.Contains("Invalid value for field 'Title'.", errors);
                Assert.DoesNotContain("Only a note.", errors);

                // An ERROR message is gathered too, but clearValidationErrors below empties the
                // text again.
                Logging.logMessage(Logging.VALIDATION, "Validator", null, Logging.ERROR, "Another.", new string[0]);
                Logging.clearValidationErrors();
                // While gathering is on, a cleared text is "" rather than null.
                Assert.Equal("", Logging.getValidationErrors());
            }
            finally
            {
                Logging.disableLogging();
            }
            // After disabling, the result is null. This tells "not gathering" apart from
            // "gathering, nothing found".
            Assert.Null(Logging.getValidationErrors());
        }

        [Fact]
        public void DateWrittenByIso8601StringFromDateReadsBack()
        {
            // 1700000000000 ms is 1700000000 s after the epoch, which is 2023-11-14 22:13:20 UTC.
            var date = new java.util.Date(1700000000000L);
            string text = APIUtils.iso8601StringFromDate(date);
            // The date is written in UTC with an explicit "+00:00" offset rather than "Z".
            Assert.Equal("2023-11-14T22:13:20+00:00", text);
            Assert.Equal(date, APIUtils.dateFromString(text));
        }

        [Fact]
        public void DatesAreReadInTheServersOtherFormsAndNullWhenUnreadable()
        {
            var date = new java.util.Date(1700000000000L);
            Assert.Equal(date, APIUtils.dateFromString("2023-11-14T22:13:20Z"));
            // 14:13:20 at -08:00 plus eight hours is 22:13:20 UTC, the same instant as above.
            Assert.Equal(date, APIUtils.dateFromString("2023-11-14T14:13:20-08:00"));
            Assert.Equal(date, APIUtils.dateFromString("Tue, 14 Nov 2023 22:13:20 GMT"));
            // A time with no zone is Pacific time, standard or daylight as on that date.
            Assert.Equal(new java.util.Date(System.DateTimeOffset.Parse("2023-01-15T20:00:00Z").ToUnixTimeMilliseconds()), APIUtils.dateFromString("2023-01-15T12:00:00"));
            // The date is written with colons. In July, Pacific time is UTC-7, so 12:00 becomes
            // 19:00Z. The January case above uses UTC-8 and gives 20:00Z.
            Assert.Equal(new java.util.Date(System.DateTimeOffset.Parse("2023-07-15T19:00:00Z").ToUnixTimeMilliseconds()), APIUtils.dateFromString("2023:07:15 12:00:00"));
            Assert.Null(APIUtils.dateFromString("yesterday"));
            // Unreadable text and null both give null instead of throwing.
            Assert.Null(APIUtils.dateFromString(null));
        }

        [Fact]
        public void ReservedCharactersArePercentEncoded()
        {
            // Each listed reserved character becomes % plus its two uppercase hex digits; letters
            // pass through unchanged.
            Assert.Equal("a%2Cb%3Bc%3Ad%24e%26f%2Bg%3Dh%3Fi%2Fj%5Bk%5Dl%40m%23n", APIUtils.percentEncodeReservedChars("a,b;c:d$e&f+g=h?i/j[k]l@m#n"));
            // "%" must be encoded before or together with the other characters. Otherwise the
            // "%2F" made for "/" would itself turn into "%252F".
            Assert.Equal("100%25%2F2", APIUtils.percentEncodeReservedCharsAndPercent("100%/2"));
            // A whole query string used as one value is encoded: "?", "=", "&", "[" and "]" are
            // escaped, and the space becomes %20, not "+".
            Assert.Equal("%3Fa%3Db%20c%26d%3D%5Bx%5D", APIUtils.encodeNestedQueryString("?a=b c&d=[x]"));
        }

        [Fact]
        public void UriPathsAreQuotedAndNonAsciiEncodedOnlyForAscii()
        {
            // Space and "%" are escaped while "/" and "é" stay as they are. The ASCII variant also
            // escapes "é" as its two UTF-8 bytes, C3 A9.
            Assert.Equal("/albums/a%20b%25/été", APIUtils.validUriPath("/albums/a b%/été"));
            Assert.Equal("/albums/a%20b%25/%C3%A9t%C3%A9", APIUtils.validUriPathAscii("/albums/a b%/été"));
            Assert.Null(APIUtils.validUriPath(null));
        }

        [Fact]
        public void Md5OfAFileIsItsHexDigestAndNullForAMissingFile()
        {
            // GetTempFileName creates an empty file; the finally block removes it.
            string path = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllText(path, "abc");
                // WriteAllText writes UTF-8 with no byte-order mark, so the file holds exactly the
                // three bytes of "abc", and their MD5 is the digest shown.
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", APIUtils.getMD5SumForFile(new java.io.File(path)));
                // A file that does not exist gives null, not an exception.
                Assert.Null(APIUtils.getMD5SumForFile(new java.io.File(path + ".missing")));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void UploadProgressReachesTheObserverAndBytesTheStreamOnClose()
        {
            var target = new java.io.ByteArrayOutputStream();
            var observer = new RecordingObserver();
            var stream = new ProgressTrackingOutputStream(target);
            // The expected length is set before any write, so every event reports it as 10.
            stream.setExpectedLength(10);
            stream.setStreamObserver(observer);

            stream.write(new byte[] { 1, 2, 3, 4, 5, 6 });
            stream.write(7);
            // Offset 1 and count 3 take 8, 9 and 10 and skip the leading 0. That makes 6 + 1 + 3 =
            // 10 bytes in all.
            stream.write(new byte[] { 0, 8, 9, 10 }, 1, 3);
            // Nothing reaches the target stream before close; the written bytes are held until
            // then.
            Assert.Equal(0, target.size());
            stream.close();

            // Counts are running totals: 6 + 1 = 7, then 7 + 3 = 10. In this list the six-byte
            // first write shows up only as "first 10", and the sequence ends with allBytesWritten
            // and streamClosed.
            Assert.Equal(new[] { "first 10", "written 7/10", "written 10/10", "all 10", "closed" }, observer.Events);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, target.toByteArray());
        }
    }
}
