/*
 * Tests the static logging front end, the rotating file logger, and the LORNETIX identifier
 * helpers and data types. The Logger test clears the shared static logger in a finally block so
 * that later reads build a fresh default. The file-logger tests each write into a new temporary
 * directory and inspect the resulting file names and contents. The LORNETIX tests switch the
 * process-wide proxy flag between GUID and integer identifiers and set it back afterwards, then
 * check the conversions, the login-response text and the sort orders.
 */
using System;
using System.IO;
using System.Linq;
using IxvaTec;
using IxvaTec.Logging;
using Xunit;

namespace Backend.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Collects each line in memory as the level name, a space and the message, and formats the
        /// message whenever the argument array is not null.
        /// </summary>
        class ListLogger : BaseLogger
        {
            public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
            public override string LogName { get { return "list"; } }
            public override LoggingLevel LogLevel { get; set; }
            public override void Log(bool logToConsoleAlso, LoggingLevel level, string msg, params object[] msgParams)
            {
                Lines.Add(level + " " + (msgParams == null ? msg : string.Format(msg, msgParams)));
            }
        }

        [Fact]
        public void DefaultLoggerIsBuiltOnFirstUseAndAnAssignedLoggerReplacesIt()
        {
            try
            {
                // Setting the logger to null clears it, so the next read is expected to build the
                // default file logger.
                Logger.Log = null;
                BaseLogger log = Logger.Log;
                Assert.IsType<FileLogger>(log);
                Assert.Equal(LoggingLevel.Info, log.LogLevel);
                // The default logger is expected to report the full path of its fixed file under
                // the default log directory as its name.
                Assert.Equal(Path.Combine(Logger.DefaultLogDirectory, "K3000WL.log"), log.LogName);
                // A fresh GUID keeps these lines distinct from anything earlier runs left in the
                // shared log file.
                string marker = Guid.NewGuid().ToString();
                Logger.LogInfo("info " + marker);
                Logger.LogTrace("trace " + marker);
                // The read-back file should hold the start banner and the Info line, while the
                // default Info level holds back the Trace line.
                string text = File.ReadAllText(log.LogName);
                Assert.Contains("Default Logger start", text);
                Assert.Contains("info " + marker, text);
                Assert.DoesNotContain("trace " + marker, text);

                // With the level at Warning, only the error, warning and exception lines get
                // through, and the Info and Verbose calls are dropped.
                var list = new ListLogger { LogLevel = LoggingLevel.Warning };
                Logger.Log = list;
                // The arguments are formatted into the message, so "e{0}" with 1 becomes e1.
                Logger.LogError("e{0}", 1);
                Logger.Warn("w");
                Logger.Info("i");
                Logger.LogVerbose("v");
                // The exception is expected at Error level, written as the context text, a colon,
                // the exception type name and its message.
                Logger.LogException("load", new IOException("disk"));
                Assert.Equal(new[] { "Error e1", "Warning w", "Error load: IOException: disk" }, list.Lines);
            }
            finally
            {
                // Clearing the static logger again keeps the list logger from leaking into other
                // tests.
                Logger.Log = null;
            }
        }
    }

    public class FileLoggerTests
    {
        /// <summary>
        /// Each test gets its own empty directory, so the file listings count only the files that
        /// test made.
        /// </summary>
        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Lines of about a thousand characters, each led by its index, make the log grow fast
        /// enough to trigger rotation.
        /// </summary>
        static void Fill(FileLogger log, int lines)
        {
            string text = new string('x', 1000);
            for (int i = 0; i < lines; i++)
                log.Log(false, LoggingLevel.Info, "{0} {1}", i, text);
        }

        [Fact]
        public void IndexNamingRotatesKeepsBackupsAndSeparatesErrors()
        {
            string dir = NewDir();
            // With these settings the test expects numbered backups, a separate app.Error.log for
            // error lines, and the HEADER line at the top of each file it reads.
            var log = new FileLogger(dir, "app", LoggingLevel.Info, LoggingFormat.MessageOnly, 8, 2, false, true, "HEADER", false);
            log.Log(false, LoggingLevel.Error, "broken");
            // A message with braces and no arguments is expected to be written literally, not
            // treated as a format string.
            log.Log(false, LoggingLevel.Error, "{braces}");
            // Trace is below the Info level passed in, so this line should appear in none of the
            // files.
            log.Log(false, LoggingLevel.Trace, "hidden");
            Fill(log, 30);

            // The names are sorted so they can be compared in order with the expected list.
            string[] names = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "app.1.log", "app.2.log", "app.Error.log", "app.log" }, names);
            // MessageOnly writes just the message and a CRLF, so the error file holds exactly the
            // header and the two error lines.
            Assert.Equal("HEADER\r\nbroken\r\n{braces}\r\n", File.ReadAllText(Path.Combine(dir, "app.Error.log")));
            string current = File.ReadAllText(Path.Combine(dir, "app.log"));
            Assert.StartsWith("HEADER\r\n", current);
            // The last filled line, index 29, is expected in the current log right after a line
            // break.
            Assert.Contains("\r\n29 ", current);
            Assert.DoesNotContain("hidden", File.ReadAllText(Path.Combine(dir, "app.2.log")));
        }

        [Fact]
        public void TimestampNamingRenamesTheFullLogToABackup()
        {
            string dir = NewDir();
            // Unlike the first test, these settings are expected to give time-stamped backup names
            // instead of numbered ones, keeping the .txt extension from the given name.
            var log = new FileLogger(dir, "app.txt", LoggingLevel.Info, LoggingFormat.TimeMessage, 8, 3, false, false, null, true);
            Fill(log, 9);
            log.Log(false, LoggingLevel.Info, "{braces}");
            // With TimeMessage the bracketed time comes first, so the line ends in a closing
            // bracket, a space and the message.
            Assert.EndsWith("] {braces}\r\n", File.ReadAllText(log.LogName));
            string[] names = Directory.GetFiles(dir).Select(Path.GetFileName).ToArray();
            // Exactly two files are expected: one whose name ends in _.txt, and one backup named
            // app_ followed by two groups of eight and six digits.
            Assert.Equal(2, names.Length);
            Assert.Single(names, n => n.EndsWith("_.txt"));
            Assert.Single(names, n => System.Text.RegularExpressions.Regex.IsMatch(n, @"^app_\d{8}_\d{6}_\d{8}_\d{6}\.txt$"));
        }
    }
}

namespace Backend.Tests
{
    public class LORNETIXTests
    {
        [Fact]
        public void IdHelpersFollowTheProxyMode()
        {
            try
            {
                // In proxy mode identifiers are GUID text; the empty GUID is the default and
                // counts as invalid, and integer text is refused.
                LORNETIXUtilities.UsingLORNETIXProxy = true;
                Assert.Equal(Guid.Empty.ToString(), LORNETIXUtilities.GetDefaultId());
                Assert.True(LORNETIXUtilities.IsValidId(Guid.NewGuid().ToString()));
                Assert.False(LORNETIXUtilities.IsValidId(Guid.Empty.ToString()));
                Assert.False(LORNETIXUtilities.IsValidId("42"));

                // With the flag off, identifiers are integer text: "0" is the default and invalid,
                // 42 is valid, and GUID text and null are refused.
                LORNETIXUtilities.UsingLORNETIXProxy = false;
                Assert.Equal("0", LORNETIXUtilities.GetDefaultId());
                Assert.True(LORNETIXUtilities.IsValidId("42"));
                Assert.False(LORNETIXUtilities.IsValidId("0"));
                Assert.False(LORNETIXUtilities.IsValidId(Guid.NewGuid().ToString()));
                Assert.False(LORNETIXUtilities.IsValidId(null));
            }
            finally
            {
                // The flag is static, so it is put back to true whatever the asserts above did.
                LORNETIXUtilities.UsingLORNETIXProxy = true;
            }

            // A null entry becomes 0, and signs are kept.
            Assert.Equal(new[] { 1, 0, -3 }, LORNETIXUtilities.StringArrayToIntArray(new[] { "1", null, "-3" }));
            Guid g = Guid.NewGuid();
            Assert.Equal(new[] { g }, LORNETIXUtilities.StringArrayToGuidArray(new[] { g.ToString() }));
            // An empty input array is expected to give null rather than an empty array, while a
            // null list passed to GuidListToStringList gives an empty result.
            Assert.Null(LORNETIXUtilities.StringArrayToGuidArray(new string[0]));
            Assert.Equal(new[] { g.ToString() }, LORNETIXUtilities.GuidListToStringList(new System.Collections.Generic.List<Guid> { g }));
            Assert.Empty(LORNETIXUtilities.GuidListToStringList(null));
            // Values are joined with single spaces.
            Assert.Equal("1 2 3", LORNETIXUtilities.ArrayToString(new[] { 1, 2, 3 }));
        }

        [Fact]
        public void IntegerIdsRoundTripThroughGuidText()
        {
            // The integer's decimal digits fill the last group of the GUID text, padded on the
            // left with zeros, so 42 gives ...000000000042; a negative number maps to the empty
            // GUID.
            Assert.Equal("00000000-0000-0000-0000-000000000042", 42.IntegerIDToGuidString());
            Assert.Equal(Guid.Empty.ToString(), (-5).IntegerIDToGuidString());
            // int.MaxValue still fits within the twelve-character group, and text that is not a
            // number gives the empty GUID.
            Assert.Equal("00000000-0000-0000-0000-002147483647", "2147483647".IntegerIDStringToGuidString());
            Assert.Equal(Guid.Empty.ToString(), "abc".IntegerIDStringToGuidString());
            // Converting back reads the last group as decimal digits, so hex letters give 0, and
            // plain "42" is not GUID text and gives "0".
            Assert.Equal(42, "00000000-0000-0000-0000-000000000042".GuidStringToIntegerID());
            Assert.Equal("0", "42".GuidStringToIntegerIDString());
            Assert.Equal(0, "00000000-0000-0000-0000-00000000abcd".GuidStringToIntegerID());
        }

        [Fact]
        public void LoginResponseTextListsEveryPart()
        {
            // Fields the initializer leaves unset are expected to print as defaults: an empty
            // email, the Student role and False flags.
            var response = new LORNETIXLoginResponse("r1", "s1", true, new[] { new LORNETIXMessageType("late", 7, LORNETIXMessageTypeEntityType.NA, "0") })
            {
                User = new LORNETIXUser("u1", "Ann", "Lee", "alee", "pw"),
                District = new LORNETIXDistrict { Name = "North", DistrictId = "d1" },
                Campus = new LORNETIXCampus { Name = "Main", CampusId = "c1" },
                Classes = new[] { new LORNETIXClass("k1", "Math", "c1", "t1") },
                SessionId = "sess",
            };
            // Each part starts on a new line, and each list adds one tab-indented line per item.
            Assert.Equal(
                "\r\nUser: LoginName: alee / Role: Student / FN: Ann / LN: Lee / Email:  / UserID: u1" +
                "\r\nDistrict: Name: North / ID: d1\r\nCampus: Name: Main / ID: c1" +
                "\r\nClasses:\r\n\tName: Math / ID: k1 / CampusID: c1 / TeacherID: t1\r\n" +
                "AssignmentsAllowed: False\r\nReportingAllowed: False\r\nSessionId: sess\r\nUsingLornetixProxy: False\r\n" +
                "RequestId: r1\r\nResponseId: s1\r\nSuccess: True\r\nErrors:\r\n\tCode: 7 / Desc: late\r\n",
                response.ToString());
            // A missing campus is printed as a null marker instead of causing a failure.
            Assert.Contains("Campus: *** null ***", new LORNETIXLoginResponse().ToString());
        }

        [Fact]
        public void UsersSortByLastThenFirstNameAndClassesByName()
        {
            // Users 1 and 2 share a last name, so their first names decide the order, and user 3
            // sorts first on last name.
            var users = new[] { new LORNETIXUser("1", "Bo", "Lee", "b", null), new LORNETIXUser("2", "Al", "Lee", "a", null), new LORNETIXUser("3", "Cy", "Ash", "c", null) };
            Array.Sort(users);
            Assert.Equal(new[] { "3", "2", "1" }, users.Select(u => u.UserID));

            var classes = new[] { new LORNETIXClass("1", "Math", null, null), new LORNETIXClass("2", "Art", null, null) };
            Array.Sort(classes);
            Assert.Equal(new[] { "2", "1" }, classes.Select(c => c.ClassID));
            // Comparing a user with a class is expected to throw ArgumentException instead of
            // returning an order.
            Assert.Throws<ArgumentException>(() => users[0].CompareTo(classes[0]));
        }
    }
}
