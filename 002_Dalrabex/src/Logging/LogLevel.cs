/*
 * Log levels from None upward; later members have larger implicit values.
 */
namespace Dalrabex.Logging {
    public enum LogLevel { None, Error, Warn, Info, Debug }
}
