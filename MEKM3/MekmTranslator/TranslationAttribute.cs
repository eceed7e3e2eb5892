using System;

namespace MekmTranslator
{
    /// <summary>
    /// Holds the German source text of a text field of a TransObject table. TransObject.TranslateTransObject
    /// takes it as the field's original text and sets the field to its translation in the current language.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class TranslationAttribute : Attribute
    {
        public TranslationAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
