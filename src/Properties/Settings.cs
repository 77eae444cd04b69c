/*
 * Holds user-scoped values behind one shared, synchronized instance. Each property reads and
 * writes the base indexer under a key equal to its own name, so a property and its key must be
 * renamed together. Until a value is saved, a getter returns the attribute's default text
 * converted to the property's type; Reset goes back to those defaults and Reload rereads what was
 * saved.
 */
namespace Event_Monitor.Properties
{
    /// <summary>
    /// The form's persisted state: the open log, the sort, the column widths, the window size and
    /// the Edit and Options menus' values.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps a fresh instance so that calls from several threads are serialized;
        /// Default hands out this one wrapper, so every reader sees the same values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default is the Application log, which the tests expect on a first start; a log
        /// chosen from the menu is what a later start reopens.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Application")]
        public string _LogName
        {
            get { return ((string)(this["_LogName"])); }
            set { this["_LogName"] = value; }
        }

        /// <summary>
        /// Empty means no sort is stored; the sort test expects a header-click sort to return after
        /// a Reload and a new start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _sort
        {
            get { return ((string)(this["_sort"])); }
            set { this["_sort"] = value; }
        }

        /// <summary>
        /// The three widths work as a ratio: the tests expect each saved width to become the
        /// column's FillWeight, so 50, 120 and 400 give the third column 400/570 of the grid, about
        /// 70%.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int _col_1_width
        {
            get { return ((int)(this["_col_1_width"])); }
            set { this["_col_1_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int _col_2_width
        {
            get { return ((int)(this["_col_2_width"])); }
            set { this["_col_2_width"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int _col_3_width
        {
            get { return ((int)(this["_col_3_width"])); }
            set { this["_col_3_width"] = value; }
        }

        /// <summary>
        /// The Size converter parses "677, 273" as width 677 and height 273.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("677, 273")]
        public global::System.Drawing.Size _ClientSize
        {
            get { return ((global::System.Drawing.Size)(this["_ClientSize"])); }
            set { this["_ClientSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _AlwaysOnToChecked
        {
            get { return ((bool)(this["_AlwaysOnToChecked"])); }
            set { this["_AlwaysOnToChecked"] = value; }
        }

        /// <summary>
        /// An empty string means none, and the status labels then read "Filter: none" and
        /// "Highlight: none".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _FilterString
        {
            get { return ((string)(this["_FilterString"])); }
            set { this["_FilterString"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _HighLight
        {
            get { return ((string)(this["_HighLight"])); }
            set { this["_HighLight"] = value; }
        }
    }
}
