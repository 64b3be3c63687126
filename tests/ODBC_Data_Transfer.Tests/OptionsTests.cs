/*
 * Unit tests of the command-line reader, the generic XML reader and COptions.LoadFromXml, without
 * any window. The command line is set by writing the private args array through reflection; its
 * first entry stands where the program path would be. The XML tests write small files into the
 * per-test dir with Write and check lookups, defaults and error messages. The options tests check
 * that only the given elements change values, and that a bad file or value throws a message naming
 * it while leaving the defaults in place.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ODBC_Data_Transfer.Tests
{
    public class OptionsTests : ProgramTests
    {
        /// <summary>
        /// Writes text to a file of that name in the per-test directory and returns the full path
        /// for the Load calls.
        /// </summary>
        private string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void CommandLineSkipsTheProgramPathAndGivesEmptyValuesForMissingOnes()
        {
            CCmdArguments arguments = new CCmdArguments();
            // Setting the private args field replaces the real process command line, so the test
            // decides every entry.
            typeof(CCmdArguments).GetField("args", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(arguments, new[] { "-run", "-cfg", "a.xml", "-hide" });

            // "-run" sits at index 0, the slot of the program path, so the name lookup skips it.
            Assert.False(arguments.ArgExists("-run"));
            Assert.True(arguments.ArgExists("-hide"));
            Assert.Equal("a.xml", arguments.GetArgument("-cfg"));
            // A flag with nothing after it gives "", just as an absent flag does.
            Assert.Equal("", arguments.GetArgument("-hide"));
            Assert.Equal("", arguments.GetArgument("-close"));
            // Lookup by index does include index 0; out-of-range indexes, past the end or
            // negative, give "" instead of throwing.
            Assert.Equal("-run", arguments.GetArgument(0));
            Assert.Equal("", arguments.GetArgument(4));
            Assert.Equal("", arguments.GetArgument(-1));
        }

        [Fact]
        public void XmlConfigFindsTheFirstElementAtAnyDepthAndDefaultsEmptyOnes()
        {
            CXmlConfig config = new CXmlConfig();
            // Before any Load, no parameter exists.
            Assert.False(config.ParamExists("a"));

            // 'a' appears first nested inside x and again under the root; the lookup returns the
            // first in document order, "1".
            config.Load(Write("c.xml", "<r><x><a>1</a><b/></x><a>2</a></r>"));

            Assert.True(config.ParamExists("a"));
            Assert.Equal("1", config.GetParamValue("a"));
            // The parsed lookup gives "default" both for an empty element (b) and for a missing
            // one (c), while the raw lookup gives "" for a missing one.
            Assert.Equal("default", config.GetParamParsedValue("b"));
            Assert.Equal("", config.GetParamValue("c"));
            Assert.Equal("default", config.GetParamParsedValue("c"));
            // An unclosed root element makes Load throw a plain Exception whose message starts
            // with the parse error text.
            Exception error = Assert.Throws<Exception>(() => config.Load(Write("bad.xml", "<r>")));
            Assert.StartsWith("Can't parse XML file.", error.Message);
        }

        [Fact]
        public void OptionsFromXmlOverrideOnlyTheValuesGiven()
        {
            COptions options = new COptions();

            // Only five elements are given: logFileName "default" maps to "transfer.log",
            // transactionBlockSize feeds transferBlockSize, and the empty transactionMethod keeps
            // its default of 2.
            options.LoadFromXml(Write("o.xml", "<o><logFileName>default</logFileName><useTransactions>false</useTransactions>" +
                "<targetOpenBracket>`</targetOpenBracket><transactionBlockSize>7</transactionBlockSize><transactionMethod></transactionMethod></o>"));

            Assert.Equal("transfer.log", options.logFileName);
            Assert.False(options.allowUseTransaction);
            Assert.Equal("`", options.targetOpenBracket);
            // Not given in the file, so the close bracket keeps its default.
            Assert.Equal("]", options.targetCloseBracket);
            Assert.Equal(7, options.transferBlockSize);
            Assert.Equal(2, options.transactionMethod);
        }

        [Fact]
        public void OptionsFromXmlRejectAMissingFileAndBadValues()
        {
            COptions options = new COptions();

            Exception missing = Assert.Throws<Exception>(() => options.LoadFromXml(Path.Combine(dir, "none.xml")));
            Exception flag = Assert.Throws<Exception>(() => options.LoadFromXml(Write("f.xml", "<o><useLogFile>maybe</useLogFile></o>")));
            Exception number = Assert.Throws<Exception>(() => options.LoadFromXml(Write("n.xml", "<o><transactionBlockSize>ten</transactionBlockSize></o>")));

            Assert.StartsWith("Can't load xml file \"", missing.Message);
            Assert.StartsWith("Can't load parameter 'useLogFile'.", flag.Message);
            Assert.StartsWith("Can't load parameter 'transactionBlockSize'.", number.Message);
            // The flag and the number failed to parse, so allowLogFile and transferBlockSize keep
            // their defaults of true and 100.
            Assert.True(options.allowLogFile);
            Assert.Equal(100, options.transferBlockSize);
        }
    }
}
