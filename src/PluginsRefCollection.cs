/*
 * Typed CollectionBase list of PluginRefType entries, addressed by integer index. Lookups and
 * removal match on plugin path plus priority, or on path alone, and hold the list's SyncRoot lock
 * while they scan.
 */
#region Using directives

using System;
using System.Collections;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for PluginsRefCollection.
	/// </summary>
	public class PluginsRefCollection: CollectionBase
	{
		public PluginRefType this[ int index ]  
		{
			get  
				{ 
					return( (PluginRefType) List[index] );
				}
			set  
			{ 
				List[index] = value;
			}
		}

		public int Add( PluginRefType newEntry )  
		{
			// No keys implemented here because we must share with unmanaged code.
			// Where we pass ints around to indicate "indexes" of these entries.
			return( List.Add( newEntry ) );
		}

		public void Remove( int index )  
		{
			List.RemoveAt( index );
		}

		/// <summary>
		/// Removes only the first entry whose path and priority both equal those of remEntry; if
		/// nothing matches, the list is left unchanged.
		/// </summary>
		public void Remove( PluginRefType remEntry )  
		{
			lock(List.SyncRoot)
			{
				for (int i=0; i<List.Count; i++)
				{
					if (((PluginRefType)List[i]).PluginPath == remEntry.PluginPath)
						if (((PluginRefType)List[i]).Priority == remEntry.Priority)
						{
							List.RemoveAt(i);
							break;
						}
				}
			}
		}

		
		/// <summary>
		/// When nothing matches, the loop ends with i equal to Count, which is turned into -1. For
		/// example, with three entries and no match, i ends at 3 and the method returns -1. Path
		/// comparison is ordinal and case-sensitive.
		/// </summary>
		public int GetExistingPlugin(string pluginPath, int iPriority)
		{
			int iRet = 0;
			lock(List.SyncRoot)
			{
				int i;
				for (i=0; i<List.Count; i++)
				{
					if (((PluginRefType)List[i]).PluginPath == pluginPath)
					{
						if (((PluginRefType)List[i]).Priority == iPriority)
						{
							break;
						}
					}
				}
				iRet = i;
			}
			if (iRet >= List.Count)
				iRet = -1;
			return iRet;
		}


		/// <summary>
		/// Returns the index of the first entry with this path, whatever its priority, or -1 if
		/// there is none.
		/// </summary>
		public int GetExistingPlugin(string pluginPath)
		{
			int iRet = 0;
			lock(List.SyncRoot)
			{
				int i;
				for (i=0; i<List.Count; i++)
				{
					if (((PluginRefType)List[i]).PluginPath == pluginPath)
					{
							break;
					}
				}
				iRet = i;
			}
			if (iRet >= List.Count)
				iRet = -1;
			return iRet;
		}
	}
}
