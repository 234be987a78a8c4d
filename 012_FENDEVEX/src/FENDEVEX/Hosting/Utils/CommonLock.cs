/*
 * A named lock type that adds nothing to BaseLock.
 */
namespace FENDEVEX.Hosting.Utils
{
    public class CommonLock : BaseLock
    {

    }
}
