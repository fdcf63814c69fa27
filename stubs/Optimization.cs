// Stand-in for Microsoft.AspNet.Web.Optimization, which NuGet does not serve here: the views import its namespace and use none of its members.
namespace System.Web.Optimization { }
