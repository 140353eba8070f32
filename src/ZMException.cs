#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Base of the library's exceptions: carries an error code beside the message. A code means
	/// something only with the type of the exception that carries it.
	/// </summary>
	public class ZMException : ApplicationException
	{
		#region Members

		private int code;

		#endregion

		#region Constructor-Destructor

		public ZMException(int code, string message) : base(message)
		{
			this.code = code;
		}

		public ZMException(int code, string message, Exception inner) : base(message, inner)
		{
			this.code = code;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The error code given to the constructor.
		/// </summary>
		public int Code
		{
			get { return code; }
		}

		#endregion
	}
}
