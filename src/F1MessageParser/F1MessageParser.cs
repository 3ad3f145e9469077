namespace F1MessageParser
{
    /// <summary>
    /// Base of the parsers that turn an exception into a message and an ErrorLevel.
    /// </summary>
    internal abstract class F1MessageParser
    {
    }
}
