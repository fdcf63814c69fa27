/*
 * Supplies one parameterless creator per Resources view page, each building a fresh page instance.
 * Every creator returns object, so all of them share a single signature whatever page type they
 * build.
 */
namespace __ASP {

#pragma warning disable 1591

    internal class FastObjectFactory_app_web_owrs1qbw {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so the creators can
        /// only be reached as static members.
        /// </summary>
        private FastObjectFactory_app_web_owrs1qbw()
        {
        }

        /// <summary>
        /// Each call builds a new page object with no caching, so no two requests share page state.
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_AddResource_cshtml()
        {
            return new ASP._Page_Views_Resources_AddResource_cshtml();

        }

        private static object Create_ASP__Page_Views_Resources_Index_cshtml()
        {
            return new ASP._Page_Views_Resources_Index_cshtml();

        }

        private static object Create_ASP__Page_Views_Resources_ListResources_cshtml()
        {
            return new ASP._Page_Views_Resources_ListResources_cshtml();

        }

        private static object Create_ASP__Page_Views_Resources_ListBaseOsTypes_cshtml()
        {
            return new ASP._Page_Views_Resources_ListBaseOsTypes_cshtml();

        }

        private static object Create_ASP__Page_Views_Resources_EditBaseOsType_cshtml()
        {
            return new ASP._Page_Views_Resources_EditBaseOsType_cshtml();

        }

        private static object Create_ASP__Page_Views_Resources_SellResources_cshtml()
        {
            return new ASP._Page_Views_Resources_SellResources_cshtml();

        }

        /// <summary>
        /// This creator builds the BaseOsTypes page.
        /// </summary>
        private static object Create_ASP__Page_Views_Resources_BaseOsTypes_cshtml()
        {
            // Builds the page whose Execute renders the base OS types grid.
            return new ASP._Page_Views_Resources_BaseOsTypes_cshtml();

        }
    }

#pragma warning restore 1591
}
