/*
 * Supplies an upload stream observer base whose four hooks all do nothing, so a subclass overrides
 * only the events it needs. The companion object holds no state and exists only as the static
 * Companion value.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api.callbacks
{
    public class UploadStreamObserver : java.lang.Object
    {
        /// <summary>
        /// Provides -1 as a sentinel for length arguments, a value that no byte count can take.
        /// </summary>
        public const long LENGTH_UNKNOWN = -1L;
        internal static UploadStreamObserver.StreamObserverCompanion CompanionInstance;

        public static void InitializeClass()
        {
        }

        public UploadStreamObserver()
        {
        }

        static UploadStreamObserver()
        {
            CompanionInstance = new UploadStreamObserver.StreamObserverCompanion(null);
        }

        public static UploadStreamObserver.StreamObserverCompanion Companion
        {
            get
            {
                return CompanionInstance;
            }
        }

        public virtual void streamFirstWrite(long expectedLength)
        {
        }

        public virtual void streamBytesWritten(long count, long expectedLength)
        {
        }

        public virtual void allBytesWritten(long finalCount)
        {
        }

        public virtual void streamClosed()
        {
        }

        public sealed class StreamObserverCompanion : java.lang.Object
        {
            private StreamObserverCompanion()
            {
            }

            public StreamObserverCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
