/*
 * Contract for loading and saving the configuration as a single string.
 */
namespace SELRONIA.Easykey.IndoorLocator.Impl.Repository
{
    public interface IIndoorLocatorConfigRepository
    {
        string Load();

        void Save(string config);
    }
}
