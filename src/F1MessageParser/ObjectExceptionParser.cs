/*
 * Internal subclass of F1MessageParser that adds nothing beyond an empty public constructor.
 */
namespace F1MessageParser
{
    internal class ObjectExceptionParser : F1MessageParser
    {
        public ObjectExceptionParser()
        {
        }
    }
}
