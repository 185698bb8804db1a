// Stand-in for wcc_lite.exe, the Witcher 3 mod kit's cook/pack tool (a Windows program of the game's
// engine that can't be had here). It only echoes what it is given: the command word and each argument,
// one a line, to standard output and into the report file that an option names. It cooks nothing.
using System;
using System.IO;
using System.Linq;

namespace wcc_lite
{
    static class Program
    {
        private static readonly string[] ReportOptions = { "-out=", "-outfile=", "-output=", "-outcharsetfile=", "-json=" };

        static int Main( string[] args )
        {
            if ( args.Length == 0 )
            {
                Console.Error.WriteLine( "usage: wcc_lite <command> [-option=value ...]" );
                return 1;
            }

            foreach ( var arg in args )
            {
                Console.WriteLine( arg );
            }

            foreach ( var arg in args )
            {
                var option = ReportOptions.FirstOrDefault( o => arg.StartsWith( o ) );
                if ( option != null ) File.WriteAllLines( arg.Substring( option.Length ), args );
            }
            return 0;
        }
    }
}
