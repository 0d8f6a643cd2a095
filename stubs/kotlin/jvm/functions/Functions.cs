// Stand-in for Kotlin's function types (kotlin.jvm.functions): lambdas as interfaces with one
// invoke method.
namespace kotlin.jvm.functions
{
    public interface Function0
    {
        object invoke();
    }

    public interface Function1
    {
        object invoke(object p1);
    }

    public interface Function2
    {
        object invoke(object p1, object p2);
    }

    public interface Function3
    {
        object invoke(object p1, object p2, object p3);
    }
}
