/*
 * Two exceptions with fixed messages, for secure storage being unavailable or a secure record
 * being unreadable.
 */
using System;

namespace Fines.Core.Security
{
    public class SecureStorageNotAvailableException : Exception
	{
		public SecureStorageNotAvailableException() : base("Security storage is not available.")
		{
		}
	}

	public class SecureRecordCannotBeReadException : Exception
	{
		public SecureRecordCannotBeReadException() : base("Secure record couldn't be read from secure storage.")
		{
		}
	}
}
