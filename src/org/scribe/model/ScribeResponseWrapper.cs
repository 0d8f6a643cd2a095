/*
 * Wraps an HttpURLConnection as a Response by passing it to the base constructor after a non-null
 * check; the two-argument constructor delegates to the one-argument one.
 */
using java.net;
using kotlin.jvm.@internal;

namespace org.scribe.model
{
	public sealed class ScribeResponseWrapper : Response
	{
		public ScribeResponseWrapper(HttpURLConnection connection) : base(connection)
		{
			Intrinsics.checkNotNullParameter(connection, "connection");
		}

		public ScribeResponseWrapper(HttpURLConnection connection, bool wrapped) : this(connection)
		{
			Intrinsics.checkNotNullParameter(connection, "connection");
		}
	}
}
