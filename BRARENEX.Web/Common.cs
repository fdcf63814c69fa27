/*
 * Looks up localized texts in XML files, reads and writes whole lists as XML under App_Data, and
 * reads the user type and rights from the session. The models here describe the page frame, the
 * buttons and the shared grid that the views render.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BRARENEX.Web.Common
{
    public static class Localizer
    {
        public static string T(HtmlHelper html, string set, string key)
        {
            // Reads App_Data/Localization/<set>.xml on every call and takes the first root child
            // whose key attribute equals key; if none matches, it throws
            // InvalidOperationException.
            var text = XDocument.Load(DataStore.PathOf("Localization/" + set)).Root.Elements().First(e => (string)e.Attribute("key") == key);
            // Under UI culture de-DE this reads the de attribute and falls back to en; the result
            // is null when neither attribute exists.
            return (string)text.Attribute(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) ?? (string)text.Attribute("en");
        }
    }

    public static class DataStore
    {
        public static string PathOf(string name) { return Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", name + ".xml"); }

        public static List<T> Load<T>(string name)
        {
            // The file holds the whole list, so callers load everything, change it and save it
            // back.
            using (var file = File.OpenRead(PathOf(name))) return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(file);
        }

        public static void Save<T>(string name, List<T> rows)
        {
            // File.Create truncates, so afterwards the file holds exactly rows.
            using (var file = File.Create(PathOf(name))) new XmlSerializer(typeof(List<T>)).Serialize(file, rows);
        }
    }

    public static class SessionObjects
    {
        static string UserType { get { return HttpContext.Current.Session["UserType"] as string; } }
        /// <summary>
        /// The match is exact and case-sensitive; with no user type in the session, both IsHost and
        /// IsClient are false.
        /// </summary>
        public static bool IsHost { get { return UserType == "Host"; } }
        public static bool IsClient { get { return UserType == "Client"; } }
        /// <summary>
        /// When no rights are stored this returns a new empty list, so Contains is false for every
        /// right.
        /// </summary>
        public static List<string> Rights { get { return HttpContext.Current.Session["Rights"] as List<string> ?? new List<string>(); } }
    }
}

namespace BRARENEX.Web.Common.Enums
{
    public enum ColumnTypes { Text, Center, YesNo }
    /// <summary>
    /// Each value starts with a space, so it can be appended to an existing class string.
    /// </summary>
    public static class ScreenResolution { public const string ExtraSmall = " hidden-xs", Small = " hidden-sm", Medium = " hidden-md"; }
    public static class TextAlign { public const string Right = "text-right"; }
}

namespace BRARENEX.Web.Models.Shared
{
    using BRARENEX.Web.Common.Enums;

    public class TemplateModel
    {
        public string Title { get; set; }
        public List<string> BredCrums { get; set; }
        public List<ButtonModel> Buttons { get; set; }
    }

    public class ButtonModel
    {
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public string Onclick { get; set; }
        public string Image { get; set; }
    }

    public class GridColumns
    {
        public bool IsPrimary { get; set; }
        /// <summary>
        /// The row property a cell shows, also used as the sort key in header links.
        /// </summary>
        public string ColName { get; set; }
        /// <summary>
        /// Comma-separated property names, written as data- attributes on a primary column's hidden
        /// cell.
        /// </summary>
        public string DataCols { get; set; }
        public string DisplayName { get; set; }
        public string ColClass { get; set; }
        public string ColWidth { get; set; }
        public ColumnTypes ColumnType { get; set; }
    }

    public class GridPages
    {
        public int TotalRecords { get; set; }
        public int CurPage { get; set; }
        public int PageSize { get; set; }
    }

    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }
        public List<object> Data { get; set; }
        public string PostbackUrl { get; set; }
        public string NoRecordMessage { get; set; }
        public GridPages Pages { get; set; }
        public List<ButtonModel> Buttons { get; set; }
        public string CurSortField { get; set; }
        public string CurSortOrder { get; set; }
    }
}
