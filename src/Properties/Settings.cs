/*
 * User settings behind the Main form's fields, each kept per user under the same name as the
 * control that shows it. Callers reach one shared instance through Default, read and assign its
 * properties, and call Save or Reload on it. Every accessor goes through the base class indexer by
 * name, so the values live in the base class and not in fields of this class.
 */
using System.Configuration;

namespace XMLApp.Properties
{
    /// <summary>
    /// The user settings that the fields of the Main form are bound to. Save writes them for the
    /// next start, and Reload brings back the last saved values. The defaults are empty because
    /// Mono's settings provider saves a setting that still holds its default as an empty value.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads are serialized. The
        /// wrapper is built once, when the class is first used, and Default hands out that same
        /// object for the life of the process.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Each key given to the indexer must equal its property name exactly, as here, because the
        /// base class finds the setting by that name and throws for an unknown one.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtSchema
        {
            get { return (string)this["txtSchema"]; }
            set { this["txtSchema"] = value; }
        }

        /// <summary>
        /// Boolean defaults are written as the text False and turned into a bool by the settings
        /// system. The cast in the getter depends on the property being declared as bool.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chkHighLight
        {
            get { return (bool)this["chkHighLight"]; }
            set { this["chkHighLight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtSingleLineMatch
        {
            get { return (string)this["txtSingleLineMatch"]; }
            set { this["txtSingleLineMatch"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtRegExExpression
        {
            get { return (string)this["txtRegExExpression"]; }
            set { this["txtRegExExpression"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtXSLTInput
        {
            get { return (string)this["txtXSLTInput"]; }
            set { this["txtXSLTInput"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtNamespaces
        {
            get { return (string)this["txtNamespaces"]; }
            set { this["txtNamespaces"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtXPath
        {
            get { return (string)this["txtXPath"]; }
            set { this["txtXPath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtTemplates
        {
            get { return (string)this["txtTemplates"]; }
            set { this["txtTemplates"] = value; }
        }

        /// <summary>
        /// This is kept as text although the Files search reads it as a count of characters. A
        /// value such as two is stored without complaint and only gives an error status when a
        /// search runs.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtFiles_BeforeAfter
        {
            get { return (string)this["txtFiles_BeforeAfter"]; }
            set { this["txtFiles_BeforeAfter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chkFilesFirstMatchOnly
        {
            get { return (bool)this["chkFilesFirstMatchOnly"]; }
            set { this["chkFilesFirstMatchOnly"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtFilesRegEx
        {
            get { return (string)this["txtFilesRegEx"]; }
            set { this["txtFilesRegEx"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chkFilesSubFolders
        {
            get { return (bool)this["chkFilesSubFolders"]; }
            set { this["chkFilesSubFolders"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtFiles_FileMask
        {
            get { return (string)this["txtFiles_FileMask"]; }
            set { this["txtFiles_FileMask"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtFiles_FilePath
        {
            get { return (string)this["txtFiles_FilePath"]; }
            set { this["txtFiles_FilePath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chkUseFile
        {
            get { return (bool)this["chkUseFile"]; }
            set { this["chkUseFile"] = value; }
        }

        /// <summary>
        /// This is the file path that is used in place of the input box while chkUseFile is set.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtInputFile
        {
            get { return (string)this["txtInputFile"]; }
            set { this["txtInputFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txtInput
        {
            get { return (string)this["txtInput"]; }
            set { this["txtInput"] = value; }
        }
    }
}
