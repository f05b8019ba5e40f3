/*
 * Holds a single static, writable flag that starts as true.
 */
namespace ePaper
{
    class clsVersion
    {
        public static bool IsFullVersion = true;
    }
}
