/*
 * Names source companies: unknown is 0 and the default, then TALBENOR 1 and SELRONIA 2.
 */
namespace AlroLor
{
    public enum SourceCompanyTypes
    {
        unknown = 0,
        TALBENOR,
        SELRONIA
    }
}
