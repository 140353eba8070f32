/*
 * Typed CollectionBase list of Profile objects. Through CollectionBase, adding null throws
 * ArgumentNullException, and removing a profile that is not in the list throws ArgumentException.
 */
#region Using directives

using System.Collections;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Represents a collection of <see cref="Profile"/> objects.
	/// </summary>
	public class Profiles : CollectionBase, IImportable
	{
		public Profile this[ int index ]
		{
			get { return( (Profile) List[index] ); }
			set { List[index] = value; }
		}

		public int Add( Profile value )
		{
			return( List.Add( value ) );
		}

		public void Remove( Profile value )
		{
			List.Remove( value );
		}

		public Profiles()
		{
		}
	}
}
