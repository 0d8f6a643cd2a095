// Stand-in for Kotlin's runtime null checks (kotlin.jvm.internal.Intrinsics) and the marker
// type of its default-argument constructors.
namespace kotlin.jvm.@internal
{
    public static class Intrinsics
    {
        public static void checkNotNull(object value)
        {
            if (value == null) throw new java.lang.NullPointerException();
        }

        public static void checkNotNull(object value, string message)
        {
            if (value == null) throw new java.lang.NullPointerException(message);
        }

        public static void checkNotNullParameter(object value, string paramName)
        {
            // Kotlin's own message also names the method before the parameter; this stub gives
            // only the parameter.
            if (value == null)
                throw new java.lang.NullPointerException("Parameter specified as non-null is null: parameter " + paramName);
        }

        public static void checkNotNullExpressionValue(object value, string expression)
        {
            if (value == null) throw new java.lang.NullPointerException(expression + " must not be null");
        }

        public static bool areEqual(object first, object second)
        {
            return first == null ? second == null : first.Equals(second);
        }

        public static void throwUninitializedPropertyAccessException(string propertyName)
        {
            throw new kotlin.UninitializedPropertyAccessException("lateinit property " + propertyName + " has not been initialized");
        }
    }

    public sealed class DefaultConstructorMarker
    {
        private DefaultConstructorMarker() { }
    }
}

namespace kotlin
{
    public class UninitializedPropertyAccessException : java.lang.RuntimeException
    {
        public UninitializedPropertyAccessException(string message) : base(message) { }
    }
}
