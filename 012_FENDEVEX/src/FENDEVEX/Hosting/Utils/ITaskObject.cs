/*
 * Contract for work that reports async mode, completion and an object result.
 */
namespace FENDEVEX.Hosting.Utils
{
    public interface ITaskObject
    {
        bool IsAsync { get; }

        void Execute();

        bool IsCompleted { get; }

        object Result { get; }
    }
}
