/*
 * Wraps an output stream in a buffered stream that counts the bytes written and reports progress
 * to an optional UploadStreamObserver. Both write overloads feed their byte counts into
 * updateBytesWritten. That method raises a first-write event, then progress events, and one
 * completion event once the running total equals the expected length. Set the expected length and
 * observer before writing, because the first-write event carries the length known at that moment.
 * Closing notifies the observer, closes the underlying stream and resets the total.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using kotlin;
using kotlin.jvm.@internal;

namespace com.calvolio.api.util
{
	[SourceFile("ProgressTrackingOutputStream.kt")]
	[Metadata(new object[] { (byte)64, "Lkotlin/Metadata;", "mv", new object[] { (byte)91, 1, 4, 2 }, "bv", new object[] { (byte)91, 1, 0, 3 }, "k", 1, "d1", new object[] { (byte)91, "" }, "d2", new object[] { (byte)91, "Lcom/calvolio/api/util/ProgressTrackingOutputStream;", "Ljava/io/BufferedOutputStream;", "out", "Ljava/io/OutputStream;", "bufferSize", "", "(Ljava/io/OutputStream;I)V", "mAllBytesWrittenNotified", "", "mExpectedLength", "", "mInArrayWrite", "mTotalBytesWritten", "mWriteObserver", "Lcom/calvolio/api/callbacks/UploadStreamObserver;", "allBytesWritten", "", "close", "setExpectedLength", "length", "setStreamObserver", "writeObserver", "updateBytesWritten", "bytesWritten", "write", "bytes", "", "offset", "b", "Companion", "CalvoLioApi" } })]
	public sealed partial class ProgressTrackingOutputStream : BufferedOutputStream
	{
		// Expected total size in bytes, or LENGTH_UNKNOWN (-1); compared with the running total to
		// detect completion.
		private long mExpectedLength;

		private long mTotalBytesWritten;

		private com.calvolio.api.callbacks.UploadStreamObserver mWriteObserver;

		// True while an array write runs, so any single-byte writes made during it are not counted
		// a second time.
		private bool mInArrayWrite;

		// Never cleared in this class, so completion is reported at most once per instance, even
		// after close resets the total.
		private bool mAllBytesWrittenNotified;

		private const int DEFAULT_BUFFERSIZE = 8192;

		public const long LENGTH_UNKNOWN = -1L;

		internal static CompanionObject CompanionInstance;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureCompanionLoaded()
		{
		}

		[LineNumberTable(new byte[] { 159, 137, 75, 234, 71 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressTrackingOutputStream(OutputStream @out, int bufferSize)
			: base(@out, bufferSize)
		{
			Intrinsics.checkNotNullParameter(@out, "out");
			// With -1 the total of positive writes can never match, so completion is then reported
			// only by an explicit allBytesWritten call.
			mExpectedLength = LENGTH_UNKNOWN;
		}

		public void setExpectedLength(long length)
		{
			mExpectedLength = length;
		}

		public void setStreamObserver(com.calvolio.api.callbacks.UploadStreamObserver writeObserver)
		{
			mWriteObserver = writeObserver;
		}

		[LineNumberTable(new byte[] { 35, 104, 104, 119, 167 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void allBytesWritten()
		{
			// Without an observer nothing is recorded, so a later call once an observer is set can
			// still notify.
			if (mWriteObserver != null && !mAllBytesWrittenNotified)
			{
				com.calvolio.api.callbacks.UploadStreamObserver uploadStreamObserver = mWriteObserver;
				Intrinsics.checkNotNull(uploadStreamObserver);
				uploadStreamObserver.allBytesWritten(mTotalBytesWritten);
				mAllBytesWrittenNotified = true;
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[LineNumberTable(new byte[] { 12, 98, 100, 143, 104, 138, 185, 125, 239, 69,
			99, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void updateBytesWritten(int bytesWritten)
		{
			bool reachedExpectedLength = false;
			// Zero or negative counts leave the total unchanged and fire no events.
			if (bytesWritten > 0)
			{
				mTotalBytesWritten += bytesWritten;
				if (mWriteObserver != null)
				{
					// The total equals this write's count only on the first positive write. With
					// an expected length of 10, writing 4 gives streamFirstWrite(10); then writing
					// 6 gives streamBytesWritten(10, 10), followed by allBytesWritten(10).
					if (mTotalBytesWritten == bytesWritten)
					{
						com.calvolio.api.callbacks.UploadStreamObserver uploadStreamObserver = mWriteObserver;
						Intrinsics.checkNotNull(uploadStreamObserver);
						uploadStreamObserver.streamFirstWrite(mExpectedLength);
					}
					else
					{
						com.calvolio.api.callbacks.UploadStreamObserver uploadStreamObserver2 = mWriteObserver;
						Intrinsics.checkNotNull(uploadStreamObserver2);
						uploadStreamObserver2.streamBytesWritten(mTotalBytesWritten, mExpectedLength);
					}
				}
				reachedExpectedLength = mTotalBytesWritten == mExpectedLength;
			}
			if (reachedExpectedLength)
			{
				allBytesWritten();
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 186, 103, 104, 137 })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public override void write(int b)
		{
			base.write(b);
			// Counts the byte only when the call comes from outside an array write.
			if (!mInArrayWrite)
			{
				updateBytesWritten(1);
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 129, 107, 135, 137, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public override void write(byte[] bytes, int offset, int length)
		{
			Intrinsics.checkNotNullParameter(bytes, "bytes");
			mInArrayWrite = true;
			base.write(bytes, offset, length);
			// Counts the full requested length only after the base write has returned without
			// throwing.
			updateBytesWritten(length);
			mInArrayWrite = false;
		}

		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 45, 100, 104, 145, 137, 74, 102, 226, 57, 230,
			72 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void close()
		{
			// Records whether the observer callback finished. If it threw, the finally block still
			// closes the base stream before the exception propagates, and the later close and
			// reset are skipped.
			bool flag = false;
			try
			{
				if (mWriteObserver != null)
				{
					com.calvolio.api.callbacks.UploadStreamObserver uploadStreamObserver = mWriteObserver;
					Intrinsics.checkNotNull(uploadStreamObserver);
					uploadStreamObserver.streamClosed();
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.close();
				}
			}

			base.close();
			// Starting again from zero means a further write would raise streamFirstWrite again.
			mTotalBytesWritten = 0L;
		}

		// Bit 2 of defaultsMask replaces bufferSize with DEFAULT_BUFFERSIZE. The one-argument
		// constructor passes mask 2, so its placeholder 0 becomes 8192.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ProgressTrackingOutputStream(OutputStream @out, int bufferSize, int defaultsMask, DefaultConstructorMarker marker)
			: this(@out, ((defaultsMask & 2) != 0) ? DEFAULT_BUFFERSIZE : bufferSize)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressTrackingOutputStream(OutputStream @out)
			: this(@out, 0, 2, null)
		{
		}

		static ProgressTrackingOutputStream()
		{
			CompanionInstance = new CompanionObject(null);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static CompanionObject Companion
		{
			[HideFromJava]
			get
			{
				return CompanionInstance;
			}
		}

		// Holds the class's constants; a single instance is created in the static constructor and
		// exposed through Companion.
		[Metadata(new object[] { (byte)64, "Lkotlin/Metadata;", "mv", new object[] { (byte)91, 1, 4, 2 }, "bv", new object[] { (byte)91, 1, 0, 3 }, "k", 1, "d1", new object[] { (byte)91, "" }, "d2", new object[] { (byte)91, "Lcom/calvolio/api/util/ProgressTrackingOutputStream$Companion;", "", "()V", "DEFAULT_BUFFERSIZE", "", "LENGTH_UNKNOWN", "", "CalvoLioApi" } })]
		public sealed class CompanionObject : java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable((ushort)22)]
			public CompanionObject(DefaultConstructorMarker marker)
				: this()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable((ushort)22)]
			private CompanionObject()
			{
			}
		}
	}
}
