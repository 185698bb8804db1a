/*
 * Holds per-user and application-wide settings behind one shared instance, each property reading
 * or writing a named entry in the base class's keyed store.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace Wcc_lite_GUI.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized( new Settings( ) );

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// No default value is declared, so the getter can return null until a collection is
        /// assigned.
        /// </summary>
        [UserScopedSetting]
        public StringCollection Favourites
        {
            get { return (StringCollection)this["Favourites"]; }
            set { this["Favourites"] = value; }
        }

        [UserScopedSetting]
        public StringCollection ShortcutsList
        {
            get { return (StringCollection)this["ShortcutsList"]; }
            set { this["ShortcutsList"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue( "" )]
        public string ShortcutsDirectory
        {
            get { return (string)this["ShortcutsDirectory"]; }
            set { this["ShortcutsDirectory"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue( "" )]
        public string Wcc_Path
        {
            get { return (string)this["Wcc_Path"]; }
            set { this["Wcc_Path"] = value; }
        }

        /// <summary>
        /// Application-scoped, so it has only a getter and its value comes from the application
        /// configuration.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue( "Shortcuts" )]
        public string ShortcutsDirectoryName
        {
            get { return (string)this["ShortcutsDirectoryName"]; }
        }
    }
}
