/*
 * Marker attribute with no members that can be placed only on properties; BaseRequest.BypassCache
 * carries it.
 */
using System;
using Newtonsoft.Json.Serialization;

namespace TELRATEC.Scoring.API.Filters
{
    [AttributeUsage (AttributeTargets.Property)]
    public class SwaggerExcludeAttribute : Attribute
    {
    }
}
