/*
 * Disposable lookup over named template data. Select returns a parser narrowed to a key, and
 * Format reads a keyed value with a default.
 */
using System;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms.Adornments
{
    internal interface ITemplateParser : IDisposable
    {
        int Count();
        string Name();
        bool Contains(string key);
        void Reset();
        string Format(string key, string section, string defaultValue, ParseOptions options);
        ITemplateParser Select(string key);
        System.Drawing.Icon GetIcon(string name);
        System.Drawing.Image GetImage(string name);
    }
}
