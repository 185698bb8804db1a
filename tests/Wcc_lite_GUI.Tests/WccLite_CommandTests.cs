/*
 * Checks how a command object becomes wcc_lite arguments: GetVariables gives the dash options,
 * GetName the command word plus bare words, and GetOutfile the report path, each read from the
 * command's properties through their attributes and display names.
 */
using System.Linq;
using Xunit;

namespace Wcc_lite_GUI.Tests
{
    public class WccLite_CommandTests
    {
        /// <summary>
        /// Builds the option text the way a command line carries it: a dash, the name, the value
        /// part (empty for a switch, "=value" otherwise), then a trailing space.
        /// </summary>
        private static string Args( WccLite_Command cmd )
        {
            return string.Concat( cmd.GetVariables( ).Select( kv => "-" + kv.Key + kv.Value + " " ) );
        }

        [Fact]
        public void GetVariables_LeavesOutEmptyValuesAndSwitchesThatAreOff( )
        {
            var cmd = new uncook { indir = "", outdir = "out", skiperrors = false, dumpswf = true };
            Assert.Equal( "-outdir=out -dumpswf ", Args( cmd ) );
        }

        [Fact]
        public void GetVariables_UsesTheDisplayNameAsTheOptionName( )
        {
            // The expected double dash means this option's display name already starts with a
            // dash, and Args adds another.
            Assert.Equal( "--tempdir=/tmp ", Args( new package { tempdir = "/tmp" } ) );
        }

        [Fact]
        public void GetName_PutsBareWordsInOrderAfterTheCommandWord_QuotingSpaces( )
        {
            Assert.Equal( "cookstrings", new cookstrings( ).GetName( ) );
            var cmd = new cookstrings { out_dir = "out", source_dir = "src", db_string_view = "select all", languages = "en" };
            // "select all" is quoted because it holds a space, while languages is not a bare word
            // and so shows up only in Args.
            Assert.Equal( "cookstrings out src \"select all\"", cmd.GetName( ) );
            Assert.Equal( "-languages=en ", Args( cmd ) );
        }

        [Fact]
        public void GetOutfile_IsTheFirstReportFileThatIsSet( )
        {
            Assert.Equal( "", new dumpcharset { instringsfile = "in.w3strings" }.GetOutfile( ) );
            Assert.Equal( "entries.txt", new dumpcharset { outentriesfile = "entries.txt" }.GetOutfile( ) );
            // With both report files set, the first in property order wins.
            Assert.Equal( "charset.txt", new dumpcharset { outcharsetfile = "charset.txt", outentriesfile = "entries.txt" }.GetOutfile( ) );
            Assert.Equal( "", new export { @out = "mesh.fbx" }.GetOutfile( ) );
        }
    }
}
