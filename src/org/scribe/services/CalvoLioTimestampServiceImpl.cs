/*
 * Shifts OAuth timestamps by a process-wide offset in seconds, kept in one static field.
 * getTimestampInSeconds takes the base class's timestamp string. When the offset is nonzero, it
 * parses that string, adds the offset and returns the sum as a string. ServerOffsetManager is a
 * single shared instance, created in the static constructor, that sets, adjusts, resets, tests and
 * compares the offset; the static methods on the outer class forward to it. The manager reads and
 * writes the field only through GetServerOffset and SetServerOffset, so a change from any caller
 * affects every later timestamp from every instance.
 */
using ikvm.@internal;
using ikvm.lang;
using java.lang;
using java.lang.annotation;
using java.util;
using com.calvolio.api;
using IKVM.Attributes;
using kotlin;
using kotlin.jvm;
using kotlin.jvm.@internal;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace org.scribe.services
{
    [SourceFile("CalvoLioTimestampServiceImpl.kt")]
    public sealed class CalvoLioTimestampServiceImpl : TimestampServiceImpl
    {
        /// <summary>
        /// Threshold for isSignificantDifference; the comparison is strict, so a gap of exactly 60
        /// seconds does not count as significant.
        /// </summary>
        private const long SIGNIFICANT_DIFFERENCE_SECONDS = 60L;
        /// <summary>
        /// Seconds added to each timestamp, shared by all instances; zero means no adjustment, and
        /// as a static long it starts at zero.
        /// </summary>
        private static long sServerOffset;
        
        static CalvoLioTimestampServiceImpl()
        {
            // Creates the one manager instance when the class is initialized, so Companion returns
            // this object from then on.
            CalvoLioTimestampServiceImpl.OffsetManager = new CalvoLioTimestampServiceImpl.ServerOffsetManager((DefaultConstructorMarker) null);
        }
        
        [LineNumberTable(new byte[]{159, 152, 65})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CalvoLioTimestampServiceImpl()
            : base() {}
        
        [LineNumberTable(new byte[]{12, 103, 105, 133, 101, 108, 236, 60, 229, 70, 85, 140})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getTimestampInSeconds()
        {
            // Whenever the offset is nonzero, this string must parse as a long, or Long.parseLong
            // throws.
            string timestampInSeconds = base.getTimestampInSeconds();
            // With no offset, the base string is returned untouched, without parsing or logging.
            if (sServerOffset != 0L)
            {
                Logging.logMessage(Logging.OAUTH, Logging.INFO, "CalvoLioTimestampServiceImpl adjusting oauth_timestamp by {0} seconds", new string[1]
                {
                    java.lang.String.valueOf(CalvoLioTimestampServiceImpl.sServerOffset)
                });
                // For example, a base of "1000" with an offset of -30 yields "970".
                timestampInSeconds = java.lang.String.valueOf(java.lang.Long.parseLong(timestampInSeconds) + CalvoLioTimestampServiceImpl.sServerOffset);
            }
            return timestampInSeconds;
        }
        
        /// <summary>
        /// Assigned once by the static constructor and read through Companion.
        /// </summary>
        internal static CalvoLioTimestampServiceImpl.ServerOffsetManager OffsetManager;

        [MetadataAttribute(new object[]{(byte) 64, "Lkotlin/Metadata;", "mv", new object[]{(byte) 91, 1, 4, 2}, "bv", new object[]{(byte) 91, 1, 0, 3}, "k", 1, "d1", new object[]{(byte) 91, ""}, "d2", new object[]{(byte) 91, "Lorg/scribe/services/CalvoLioTimestampServiceImpl$Companion;", "", "()V", "SIGNIFICANT_DIFFERENCE_SECONDS", "", "sServerOffset", "adjustServerOffsetSecondsBy", "", "seconds", "hasServerTimeOffset", "", "isSignificantDifference", "offsetSeconds", "resetServerOffsetSeconds", "setServerOffsetSeconds", "CalvoLioApi"}})]
        public sealed class ServerOffsetManager : java.lang.Object
        {
            [LineNumberTable((ushort) 12)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private ServerOffsetManager() : base()
            {
            }
            
            [LineNumberTable(new byte[]{2, 85})]
            [JvmStatic]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool isSignificantDifference(long offsetSeconds)
            {
                // Compares a candidate offset with the stored one: stored 100 and argument 30
                // differ by 70, which exceeds 60, so the result is true; stored 0 and argument -60
                // differ by exactly 60, so it is false.
                return java.lang.Math.abs(CalvoLioTimestampServiceImpl.GetServerOffset() - offsetSeconds) > CalvoLioTimestampServiceImpl.SIGNIFICANT_DIFFERENCE_SECONDS;
            }

            [LineNumberTable(new byte[]{159, 177, 133, 101, 101, 101, 108, 232, 58, 229, 72, 110})]
            [JvmStatic]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void adjustServerOffsetSecondsBy(long seconds)
            {
                Logging.logMessage(Logging.OAUTH, "CalvoLioTimestampserviceImpl", "adjustServerOffsetSecondsBy", Logging.INFO, "Adjusting timestamp server offset value by: {0} seconds", new string[1]
                {
                    java.lang.String.valueOf(seconds)
                });
                // Adds to the offset rather than replacing it, so a stored 10 adjusted by -5
                // becomes 5; unlike setServerOffsetSeconds, this always logs and writes, even when
                // seconds is zero.
                CalvoLioTimestampServiceImpl.SetServerOffset(CalvoLioTimestampServiceImpl.GetServerOffset() + seconds);
            }
            
            /// <summary>When set, the timestamp is shifted by given number of seconds.</summary>
            /// <param name="seconds">The number of seconds to add to the local-device generated timestamp.</param>
            [LineNumberTable(new byte[]{159, 161, 136, 133, 101, 101, 101, 108, 232, 58, 229, 72, 136})]
            [JvmStatic]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void setServerOffsetSeconds(long seconds)
            {
                // Setting the value already stored does nothing, so repeated identical calls
                // produce no log lines.
                if (seconds != CalvoLioTimestampServiceImpl.GetServerOffset())
                {
                    Logging.logMessage(Logging.OAUTH, "CalvoLioTimestampserviceImpl", "setServerOffsetSeconds", Logging.INFO, "Setting timestamp server offset value: {0}", new string[1]
                    {
                        java.lang.String.valueOf(seconds)
                    });
                    CalvoLioTimestampServiceImpl.SetServerOffset(seconds);
                }
            }
            
            // Goes through setServerOffsetSeconds, so resetting an offset that is already zero
            // logs nothing.
            [LineNumberTable(new byte[]{159, 189, 111})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void resetServerOffsetSeconds() => setServerOffsetSeconds(0L);
            
            // True exactly when getTimestampInSeconds would apply an adjustment.
            [LineNumberTable(57)]
            [JvmStatic]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool hasServerTimeOffset() => CalvoLioTimestampServiceImpl.GetServerOffset() != 0L;
            
            [Modifiers(Modifiers.Public | Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable((ushort) 12)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ServerOffsetManager(DefaultConstructorMarker defaultConstructorMarker) : this()
            {
            }
        }

        /// <summary>
        /// Exposes the shared manager instance that the static methods below forward to.
        /// </summary>
        [HideFromJava]
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static CalvoLioTimestampServiceImpl.ServerOffsetManager Companion => CalvoLioTimestampServiceImpl.OffsetManager;

        /// <summary>
        /// Plain read of the offset field, with no logging.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long GetServerOffset() => CalvoLioTimestampServiceImpl.sServerOffset;

        /// <summary>
        /// Writes the offset with no check and no logging; the manager's methods add those around
        /// their calls.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetServerOffset(long paramLong) => CalvoLioTimestampServiceImpl.sServerOffset = paramLong;
        
        /// <summary>
        /// This and the static methods after it pass their arguments and results straight through
        /// to the shared manager.
        /// </summary>
        [JvmStatic]
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setServerOffsetSeconds(long seconds)
        {
            CalvoLioTimestampServiceImpl.Companion.setServerOffsetSeconds(seconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        [JvmStatic]
        public static void adjustServerOffsetSecondsBy(long seconds)
        {
            CalvoLioTimestampServiceImpl.Companion.adjustServerOffsetSecondsBy(seconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JvmStatic]
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static bool isSignificantDifference(long offsetSeconds)
        {
            return CalvoLioTimestampServiceImpl.Companion.isSignificantDifference(offsetSeconds);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JvmStatic]
        public static bool hasServerTimeOffset()
        {
            return CalvoLioTimestampServiceImpl.Companion.hasServerTimeOffset();
        }
    }
}
