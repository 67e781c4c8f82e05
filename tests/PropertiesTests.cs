/*
 * Tests the static Properties store: Load parses a key=value file, Get and GetInt read from it,
 * and Clear empties it. Because the state is static, each test loads its own file first.
 */
using System.IO;
using iutility;
using Xunit;

namespace caddirektelui.Tests
{
    public class PropertiesTests
    {
        static string WriteFile(string text)
        {
            // Each call writes the text to a new temporary file.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LoadReadsKeyValueFileThroughGetAndGetInt()
        {
            // Comment and blank lines are skipped, and only the first '=' splits, so url=a=b gives
            // "a=b".
            Properties.Load(WriteFile("# comment\n\npath=/tmp/x\nLOG_MAX=12\nbad=abc\nurl=a=b\n"));

            Assert.Equal("/tmp/x", Properties.Get("path"));
            Assert.Equal(12, Properties.GetInt("LOG_MAX"));
            Assert.Equal("a=b", Properties.Get("url"));
            Assert.Null(Properties.Get("# comment"));
        }

        [Fact]
        public void GetIntGivesZeroForTextOrAbsentKey()
        {
            Properties.Load(WriteFile("bad=abc\n"));

            // GetInt gives 0 both for text that is not a number and for a missing key.
            Assert.Equal(0, Properties.GetInt("bad"));
            Assert.Equal(0, Properties.GetInt("missing"));
        }

        [Fact]
        public void SecondLoadReplacesAndClearEmpties()
        {
            Properties.Load(WriteFile("a=1\n"));
            // A second Load replaces the earlier keys rather than merging with them.
            Properties.Load(WriteFile("b=2\n"));
            Assert.Null(Properties.Get("a"));

            Properties.Clear();
            Assert.Null(Properties.Get("b"));
        }
    }
}
