/*
 * Contract for a named configuration that can save and load itself.
 */
namespace ELVELIA.Configurations
{
    public interface Config
    {
        string Name { get;}
        void Save();
        void Load();
    }
}
