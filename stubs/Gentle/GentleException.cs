// Replaces Gentle.NET (Gentle.Common) for this project: the error the PostgreSQL stand-in throws.
using System;

namespace Gentle.Common
{
	/// <summary>
	/// Raised when the broker cannot do what it was asked (no row, lost update, missing setting).
	/// </summary>
	[Serializable]
	public class GentleException : Exception
	{
		public GentleException(string message) : base(message)
		{
		}

		protected GentleException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
