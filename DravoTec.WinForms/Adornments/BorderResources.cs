/*
 * Builds resource managers for border templates and splits template strings into parser
 * selections. Resource names are prefixed with the namespace of ImageBorderType and looked up in
 * this assembly. ParseTemplateSegment either narrows one parser to a key or gathers several
 * narrowed parsers into a CompositeResources.
 */
using System;
using System.Resources;
namespace DravoTec.WinForms.Adornments
{
    internal sealed class BorderResources
    {
        internal static string QualifiedResourceName(string name)
        {
            return typeof(ImageBorderType).Namespace + "." + name;
        }
        internal static ResourceManager CreateResourceManager(string name)
        {
            return new ResourceManager(QualifiedResourceName(name), typeof(BorderResources).Assembly);
        }
        internal static ITemplateParser ParseTemplateSegment(ITemplateParser parser, string template)
        {
            // A null or empty template returns the parser unchanged.
            if (template == null || template.Length == 0)
            {
                return parser;
            }
            if (template[0] != ';')
            {
                return parser.Select(template);
            }
            CompositeResources composite = new CompositeResources();
            int length = template.Length;
            // Keys after the leading ';' are split on ';'. For ";a;b" the loop selects "a" (start
            // 1, end 2), moves start to 3, finds no further ';' and selects "b". A trailing ';'
            // leaves start equal to length and adds no empty key, but ";;a" selects an empty key
            // first.
            for (int start = 1; ; )
            {
                if (start < length)
                {
                    int end = template.IndexOf(';', start);
                    if (end != -1)
                    {
                        int segmentLength = end - start;
                        string segment = template.Substring(start, segmentLength);
                        composite.Add(parser.Select(segment));
                        start = end + 1;
                        continue;
                    }
                    int restLength = length - start;
                    composite.Add(parser.Select(template.Substring(start, restLength)));
                }
                break;
            }
            return composite;
        }
    }
}
