/*
 * Adds two string helpers: Translate looks a key up in the app's resource file through one
 * ResourceManager made on first use, and Split cuts text with a case-insensitive regular
 * expression.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
namespace DorraVex
{
    public static class StringExtension
    {
    private static ResourceManager _resmgr;
    private const string ResourceId = "DorraVex.Resources.AppResources";

    static StringExtension()
    { }

    private static ResourceManager GetResMngr()
    {
        if (_resmgr == null)
        {
            // The manager is created on the first lookup and reused for every later call.
            _resmgr = new ResourceManager(ResourceId, typeof(StringExtension).GetTypeInfo().Assembly);

        }

        return _resmgr;
    }

    /// <summary>
    /// Returns the translated string for the resource string with the given resource id.
    /// </summary>
    public static string Translate(this string strName)
    {
        // ResourceManager returns null for a key that is not in the resources.
        return GetResMngr().GetString(strName);
    }
    public static string[] Split(this string input, string pattern)
    {
        // The pattern is a regular expression, so characters such as "." or "|" need escaping to
        // split on them literally.
        return Regex.Split(input, pattern, RegexOptions.IgnoreCase);
    }
    }
    
}
