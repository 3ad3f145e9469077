/*
 * Defines a view contract with Save and Add, each returning bool.
 */
namespace ELVELIA.PresentationServices
{
    public interface IView
    {
        bool Save();
        bool Add();
    }
}
