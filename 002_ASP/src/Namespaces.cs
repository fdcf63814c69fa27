namespace HC.Web.Models.Administration { }
namespace HC.Web.Models.Common { }
namespace HC.Web.Models.Login { }
namespace HC.Web.Models.Services { }
