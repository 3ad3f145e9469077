namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Base of every data record passed between the data layer and the screens.
    /// </summary>
    public abstract class ObjectDTO
    {
        protected ObjectDTO()
        {
        }
    }
}
