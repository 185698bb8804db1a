using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Wcc_lite_GUI
{
    /// <summary>An option that wcc_lite reads as a bare word right after the command word, with no dash.</summary>
    [AttributeUsage( AttributeTargets.Property )]
    public class BareWordAttribute : Attribute
    {
    }

    /// <summary>An option that names the text file the command writes its report to.</summary>
    [AttributeUsage( AttributeTargets.Property )]
    public class ReportFileAttribute : Attribute
    {
    }

    /// <summary>
    /// A wcc_lite command: the class name is the command word, each public property one of its options
    /// (string for a value, bool for a switch); the property's display name is the option's name.
    /// </summary>
    public abstract class WccLite_Command
    {
        public string GetName( )
        {
            var words = new List<string> { GetType( ).Name };
            words.AddRange( Values( Options( ).Where( Is<BareWordAttribute> ) ).Select( Quote ) );
            return string.Join( " ", words );
        }

        public List<KeyValuePair<string, string>> GetVariables( )
        {
            var variables = new List<KeyValuePair<string, string>>( );

            foreach ( var p in Options( ).Where( o => !Is<BareWordAttribute>( o ) ) )
            {
                var value = p.GetValue( this );

                if ( value is bool && (bool)value )
                {
                    variables.Add( new KeyValuePair<string, string>( p.DisplayName, "" ) );
                }
                else if ( value is string && (string)value != "" )
                {
                    variables.Add( new KeyValuePair<string, string>( p.DisplayName, "=" + Quote( (string)value ) ) );
                }
            }
            return variables;
        }

        public string GetOutfile( )
        {
            return Values( Options( ).Where( Is<ReportFileAttribute> ) ).FirstOrDefault( ) ?? "";
        }

        private IEnumerable<PropertyDescriptor> Options( )
        {
            return TypeDescriptor.GetProperties( this ).Cast<PropertyDescriptor>( );
        }

        private IEnumerable<string> Values( IEnumerable<PropertyDescriptor> options )
        {
            return options.Select( p => p.GetValue( this ) as string ).Where( v => !string.IsNullOrEmpty( v ) );
        }

        private static bool Is<TAttribute>( PropertyDescriptor option ) where TAttribute : Attribute
        {
            return option.Attributes[typeof( TAttribute )] != null;
        }

        private static string Quote( string value )
        {
            return value.Contains( " " ) ? "\"" + value + "\"" : value;
        }
    }
}
