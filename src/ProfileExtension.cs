using System;
using System.Xml.Serialization;

namespace CyreZo
{
	/// <summary>
	/// Abstract class for Profile Extensions.
	/// </summary>
	/// <remarks>
	/// <img src="./Diagrams/ProfileInheritance.gif"/>
	/// </remarks>
	[Serializable,XmlInclude(typeof(ProfileExtension1))]
	public abstract class ProfileExtension
	{
		/// <summary>
		/// Subclasses must also be registered with XmlInclude on this class to serialize through a
		/// ProfileExtension reference.
		/// </summary>
		protected ProfileExtension()
		{
		}
	}
}
