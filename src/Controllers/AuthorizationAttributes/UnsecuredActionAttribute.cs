/*
 * Member-less marker for action methods; its presence makes AuthorizeWithExemptionsAttribute set
 * SkipAuthorization.
 */
using System;

namespace MvcApplication1.Controllers.AuthorizationAttributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class UnsecuredActionAttribute : Attribute
    {
    }
}
