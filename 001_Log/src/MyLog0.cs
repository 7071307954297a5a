/*
 * Declares fourteen empty classes, MyLog1 through MyLog14, in the Log namespace, each without
 * members, base types or interfaces.
 */
namespace Log
{
    public class MyLog1 {}
    public class MyLog2 {}
    public class MyLog3 {}
    public class MyLog4 {}
    public class MyLog5 {}
    public class MyLog6 {}
    public class MyLog7 {}
    public class MyLog8 {}
    public class MyLog9 {}
    public class MyLog10 {}
    public class MyLog11 {}
    public class MyLog12 {}
    public class MyLog13 {}
    public class MyLog14 {}
}
