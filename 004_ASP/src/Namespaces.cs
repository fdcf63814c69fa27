namespace BRARENEX.Web.Helpers { }
namespace BRARENEX.Web.Common.CommonEnums { }
namespace BRARENEX.Web.Common.SessionManager { }
