/*
 * Declares two Share overloads, taking a path or a Java file; both return a Task.
 */
using System.Threading.Tasks;

namespace ScanToStore
{
    public interface IShare
    {
        Task Share(string title, string message, string filePath);
        Task Share(string title, string message, Java.IO.File file);
    }
}
