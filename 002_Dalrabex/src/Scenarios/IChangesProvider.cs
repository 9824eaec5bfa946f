/*
 * Contract answering, for a given path string, whether it has changed.
 */
namespace Dalrabex.Scenarios {
    public interface IChangesProvider {
        bool IsChanged(string path);
    }
}
