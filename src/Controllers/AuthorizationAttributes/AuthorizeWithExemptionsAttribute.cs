/*
 * Class-level authorization filters that let single actions opt out. The base attribute looks for
 * UnsecuredActionAttribute on the action being run and, if it is present, sets
 * HttpContext.SkipAuthorization before the standard AuthorizeAttribute check. The derived
 * attribute's AuthorizeCore reads that flag and grants access; otherwise it requires the
 * "password" query-string value to equal "password".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication1.Controllers.AuthorizationAttributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class AuthorizeWithExemptionsAttribute : AuthorizeAttribute
    {
        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            var actionDescriptor = filterContext.ActionDescriptor;

            bool hasOverride = actionDescriptor.GetCustomAttributes(typeof(UnsecuredActionAttribute), true).Count() > 0;

            if (hasOverride)
            {
                // This flag must be set before base.OnAuthorization runs, because that call
                // reaches AuthorizeCore, where CustomAuthorizeAttribute reads it.
                filterContext.HttpContext.SkipAuthorization = true;
            }

            base.OnAuthorization(filterContext);
        }
    }

    public class CustomAuthorizeAttribute : AuthorizeWithExemptionsAttribute
    {
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            //If this flag is set to true (which is done by the AuthorizeWithExemptionsAttribute
            // we allow access.
            if (httpContext.SkipAuthorization)
            {
                return true;
            }

            //Otherwise secure as usual
            return httpContext.Request.QueryString["password"] == "password";
        }
    }
}
