/*
 * A XAML markup extension that uses Text as a key into the AppResources resource set embedded in
 * this assembly. ContentProperty lets the key be written as element content.
 */
using System;
using System.Resources;
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Xml.Serialization;

namespace DorraVex
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "DorraVex.Resources.AppResources";

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            try
            {
                // An empty or null key returns an empty string without touching resources.
                if (string.IsNullOrEmpty(Text))
                    return "";

                // A new ResourceManager is built on every ProvideValue call.
                ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

                // GetString returns null when the key is absent.
                var translation = resmgr.GetString(Text);

                return translation;
            }
            catch (Exception e)
            {
                // On failure, the exception message itself becomes the displayed text.
                return e.Message;
            }
        }
    }
}
