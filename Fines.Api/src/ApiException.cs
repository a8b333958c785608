/*
 * Carries an ApiError code, optionally with its cause; the message embeds the enum name, e.g. "API
 * error: NetworkError".
 */
using System;

namespace Fines.Api
{
	public class ApiException : Exception
	{
		public ApiException(ApiError apiError) : base(string.Format("API error: {0}", apiError))
		{
			ApiError = apiError;
		}

		public ApiException(ApiError apiError, Exception innerException)
			: base(string.Format("API error: {0}", apiError), innerException)
		{
			ApiError = apiError;
		}

		public ApiError ApiError { get; private set; }
	}

}
