/*
 * Profile type that reuses every Gen25NetworkProfile member unchanged, including the preset dial
 * string.
 */
#region Using directives

using System;

#endregion

namespace CyreZo
{
	/// <summary>
	/// </summary>
	[Serializable]
	public class Gen3NetworkProfile : Gen25NetworkProfile
	{
		#region Construct-Destruct

		public Gen3NetworkProfile()
		{
		}

		#endregion
	}
}
