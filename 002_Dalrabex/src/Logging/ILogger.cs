/*
 * Logging contract accepting either an exception with a note, or any object.
 */
using System;

namespace Dalrabex.Logging {
    public interface ILogger {
        void WriteToLog(Exception ex, string note);
        void WriteToLog(object o);
    }
}
