/*
 * Four error levels whose implicit values run 0 to 3 in declared order.
 */
namespace F1MessageParser
{
    public enum ErrorLevel { CancelOperation, Normal, Serious, ForceClose }
}
