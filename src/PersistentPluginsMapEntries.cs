#region Using directives

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace CyreZo
{
	/// <summary>
	/// Summary description for PersistentPluginsMapEntries.
	/// </summary>
	[Serializable]
	public class PersistentPluginsMapEntry
	{
		/// <summary>The type of network.</summary>
		public NetworkType			NetworkTypeOfPlugin;
		/// <summary>
		/// The devID of the device that the plugin loaded for.  (Starts with type, i.e. "3.16    0.1.5.0INT3")
		/// </summary>
		public string				DeviceID1;
		/// <summary>
		/// The identification for the first plugin loaded for this device ("Broadband", in the above example.)
		/// </summary>
		public string				DeviceID2;
		/// <summary>
		/// The stored path where the plugin can be loaded for this device and network type.
		/// </summary>
		public string				PluginPath;

		/// <summary>
		/// The stored ID of the plugin (allows it to be loaded more quickly by not checking service.)
		/// </summary>
		public string				PluginID;

		/// <summary>The stored priority</summary>
		public int					Priority;

		/// <summary>
		/// Parameterless constructor needed for serialization. All string fields stay null until
		/// set.
		/// </summary>
		public PersistentPluginsMapEntry(){} //Implement default constructor

		/// <summary>
		/// Constructor with initialization of all members
		/// </summary>
		/// <param name="typeOfNetworkArg">The type of network for this entry.</param>
		/// <param name="deviceID1Arg">
		///	Complete devID of the device loading the plugin.  (Starts with type, i.e. "3.16    0.1.5.0INT3")
		/// </param>
		/// <param name="deviceID2Arg">The identification for the first plugin loaded for this device.</param>
		/// <param name="pluginPathArg">The path to load this plugin (if one is found.)</param>
		/// <param name="pluginIDArg">
		///  The Plugin Unique ID associated with the plugin that was found.
		/// </param>
		/// <param name="priorityArg">
		/// The priority that the PPM should try to load this plugin in.
		/// </param>
		public PersistentPluginsMapEntry(NetworkType typeOfNetworkArg, string deviceID1Arg,
			string deviceID2Arg, string pluginPathArg, string pluginIDArg, int priorityArg)
		{
			NetworkTypeOfPlugin = typeOfNetworkArg;
			DeviceID1 = deviceID1Arg;
			DeviceID2 = deviceID2Arg;
			PluginPath = pluginPathArg;
			PluginID = pluginIDArg;
			Priority = priorityArg;
		}

		~PersistentPluginsMapEntry() 
		{
			DeviceID1 = null; 
			DeviceID2 = null;
			PluginPath = null;
			PluginID = null;
		}
	}
		
	/// <summary>
	/// Represents a collection of (PersistentPluginsMapEntry) objects.
	/// </summary>
	[Serializable]
	public class PersistentPluginsMapEntries: CollectionBase
	{
		
		public PersistentPluginsMapEntry this[ int index ]  
		{
			get  
				{ 
					return( (PersistentPluginsMapEntry) List[index] );
				}
			set  
			{
				List[index] = value;
			}
		}
		
		/// <summary>
		/// No uniqueness check, so duplicate entries are allowed. Callers rely on position-based
		/// indexes staying stable.
		/// </summary>
		public int Add( PersistentPluginsMapEntry newEntry )  
		{
			// No keys implemented here because we must share with unmanaged code.
			// Where we pass ints around to indicate "indexes" of these entries.
			return( List.Add( newEntry ) );
		}

		/// <summary>
		/// Removing shifts every later entry down by one, which changes the indexes other code may
		/// hold.
		/// </summary>
		public void Remove( int index )  
		{
			List.RemoveAt( index );
		}

		/// <summary>Find a match to an entry for a particular device ID.</summary>
		/// <returns>NULL when no match is found.</returns>
		public PersistentPluginsMapEntry FindEntryForDevice(string strDevID1, string strDevID2)
		{
			PersistentPluginsMapEntry aEntry = null;
			// Locks SyncRoot while normalizing and scanning. Add and Remove do not take this lock.
			lock(List.SyncRoot)
			{
				//Take off " #" and whatever is on the end (first " #")

				//Normalize test device id for any stored index.
				if(strDevID1.IndexOf(" #") >= 0)
					strDevID1 = strDevID1.Replace(strDevID1.Substring(strDevID1.IndexOf(" #"), strDevID1.Length - strDevID1.IndexOf(" #")) , "");
				// Everything from the first " #" to the end is cut off. For example, "Card #2"
				// becomes "Card". Because Replace removes every copy of that tail, an earlier
				// identical substring would also be removed. Null arguments throw.
				if(strDevID2.IndexOf(" #") >= 0)
					strDevID2 = strDevID2.Replace(strDevID2.Substring(strDevID2.IndexOf(" #"), strDevID2.Length - strDevID2.IndexOf(" #")) , "");

				//Fill data...
				for (int i=0; i<List.Count; i++)
				{
					PersistentPluginsMapEntry ppme =(PersistentPluginsMapEntry)List[i];
					// The match is a substring test. An entry whose ID is empty matches any
					// device, and a null stored ID throws ArgumentNullException. Either ID alone
					// is enough to match.
					if (strDevID1.IndexOf(ppme.DeviceID1) >= 0 
						|| strDevID2.IndexOf(ppme.DeviceID2) >= 0)
					{
						// Only the first match in list order is returned, so insertion order
						// decides which entry wins.
						aEntry = ppme;
						break;
					}
				}
			}
			return aEntry;
		}

		/// <summary>Find a list of all matches to an entry for a particular device ID.</summary>
		/// <returns>Empty when no match is found.</returns>
		public ArrayList FindEntriesForDevice(string strDevID1, string strDevID2)
		{
			// Same normalization and either-ID substring test as FindEntryForDevice, but every
			// match is collected in list order.
			PersistentPluginsMapEntry aEntry;
			ArrayList returnEntries = new ArrayList();

			lock(List.SyncRoot)
			{
				//Take off " #" and whatever is on the end (first " #")

				//Normalize test device id for any stored index.
				if(strDevID1.IndexOf(" #") >= 0)
					strDevID1 = strDevID1.Replace(strDevID1.Substring(strDevID1.IndexOf(" #"), strDevID1.Length - strDevID1.IndexOf(" #")) , "");
				if(strDevID2.IndexOf(" #") >= 0)
					strDevID2 = strDevID2.Replace(strDevID2.Substring(strDevID2.IndexOf(" #"), strDevID2.Length - strDevID2.IndexOf(" #")) , "");

				//Fill data...
				for (int i=0; i<List.Count; i++)
				{
					aEntry = (PersistentPluginsMapEntry)List[i];
					//Search all entries for a partial match on deviceID1 or deviceID2.
					if (strDevID1.IndexOf(aEntry.DeviceID1) >= 0 
						|| strDevID2.IndexOf(aEntry.DeviceID2) >= 0 )
					{
						returnEntries.Add(aEntry);
					}
				}
			}
			// Returns an empty list, never null, when nothing matches.
			return returnEntries;
		}


		/// <summary>Find the count of all matches to an entry for a particular device ID.</summary>
		/// <returns>0 when no match is found.</returns>
		public int CountEntriesForDevice(string strDevID1, string strDevID2)
		{
			// Counts the same matches that FindEntriesForDevice would return.
			PersistentPluginsMapEntry aEntry;
			int count = 0;
			
			lock(List.SyncRoot)
			{
				//Take off " #" and whatever is on the end (first " #")

				//Normalize test device id for any stored index.
				if(strDevID1.IndexOf(" #") >= 0)
					strDevID1 = strDevID1.Replace(strDevID1.Substring(strDevID1.IndexOf(" #"), strDevID1.Length - strDevID1.IndexOf(" #")) , "");
				if(strDevID2.IndexOf(" #") >= 0)
					strDevID2 = strDevID2.Replace(strDevID2.Substring(strDevID2.IndexOf(" #"), strDevID2.Length - strDevID2.IndexOf(" #")) , "");

				//Fill data...
				for (int i=0; i<List.Count; i++)
				{
					aEntry = (PersistentPluginsMapEntry)List[i];
					//Search all entries for a partial match on deviceID1 or deviceID2.
					if (strDevID1.IndexOf(aEntry.DeviceID1) >= 0 
						|| strDevID2.IndexOf(aEntry.DeviceID2) >= 0 )
					{
						count++;
					}
				}
			}
			return count;
		}

		/// <summary>Find a match to an entry for a particular network type.</summary>
		/// <returns>NULL when no match is found.</returns>
		public PersistentPluginsMapEntry FindEntryForNetwork(NetworkType enType)
		{
			// Only wildcard entries count, where both IDs are exactly "*". Device-specific entries
			// are ignored.
			PersistentPluginsMapEntry aEntry = null; 
			PersistentPluginsMapEntry anotherEntry;
			
			lock(List.SyncRoot)
			{
				for (int i =0; i<List.Count; i++)
				{
					anotherEntry = (PersistentPluginsMapEntry)List[i];
					if (anotherEntry.DeviceID1 == "*" && anotherEntry.DeviceID2 == "*" 
						&& anotherEntry.NetworkTypeOfPlugin == enType)
					{
						aEntry = anotherEntry;
						break;
					}
				}
			}
			// Returns null when no wildcard entry exists for this network type.
			return aEntry;
			
		}

		/// <summary>Remove a match to an entry for a particular network type.</summary>
		public void RemoveEntryForNetwork(NetworkType enType)
		{
			PersistentPluginsMapEntry aEntry;
			
			lock(List.SyncRoot)
			{
				for (int i =0; i<List.Count; i++)
				{
					aEntry = (PersistentPluginsMapEntry)List[i];
					if (aEntry.DeviceID1 == "*" && aEntry.DeviceID2 == "*" 
						&& aEntry.NetworkTypeOfPlugin == enType)
					{
						// Only the first wildcard entry is removed. Any later duplicates for the
						// same type remain.
						List.RemoveAt(i);
						break;
					}
				}
			}
		}

		#region Static Data Serializing Members

		/// <summary>
		/// Restricts deserialization of the plugin map to the types it is made of.
		/// </summary>
		private sealed class PluginMapBinder : SerializationBinder
		{
			/// <summary>
			/// Only these types may appear in the saved file. Adding a new field type to the entry
			/// class means adding it here too, or loading will throw.
			/// </summary>
			private static readonly Type[] allowedTypes = new Type[]
			{
				typeof(PersistentPluginsMapEntries),
				typeof(PersistentPluginsMapEntry),
				typeof(NetworkType),
				typeof(ArrayList),
				typeof(object[]),
				typeof(string)
			};

			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (Type allowed in allowedTypes)
				{
					// Matches on the full type name only and ignores the assembly name.
					if (allowed.FullName == typeName)
						return allowed;
				}
				throw new SerializationException("Unexpected type in plugin map: " + typeName);
			}
		}

		internal static PersistentPluginsMapEntries LoadData(string pathOfData)
		{
			IFormatter formatter  = null;
			Stream file = null;
			PersistentPluginsMapEntries savedData;
			try
			{
				formatter = new BinaryFormatter();
				// The binder is set on load only. Saving does not need it.
				formatter.Binder = new PluginMapBinder();
				// The file name is fixed and lives in the given folder. FileShare.None makes a
				// concurrent open fail.
				file = new FileStream(System.IO.Path.Combine(pathOfData,"PlgMap.zbn"), 
					FileMode.Open, FileAccess.Read, FileShare.None);
				savedData = (PersistentPluginsMapEntries)formatter.Deserialize( file );
			}
			catch (Exception ex)
			{
				// A missing or unreadable file always surfaces as ApplicationException.
				throw new ApplicationException("Unable to load plugin map.",ex);
			}
			finally 
			{
				if (file != null)
				{
					// The stream is closed on both success and failure.
					file.Close();
				}

				formatter = null;
			}
			return savedData;
		}

		internal static void SaveData(string pathOfData, PersistentPluginsMapEntries data)
		{
			IFormatter formatter  = null;
			Stream file = null;
			try
			{
				formatter = new BinaryFormatter();
				// FileMode.Create truncates any existing map before writing. If Serialize fails
				// partway, the file is left incomplete.
				file = new FileStream(System.IO.Path.Combine(pathOfData,"PlgMap.zbn"), 
					FileMode.Create, FileAccess.Write, FileShare.None);
				formatter.Serialize( file, data );
			}
			catch (Exception ex)
			{
				// Wraps every failure, including path and I/O errors, in ApplicationException with
				// the cause as the inner exception.
				throw new ApplicationException("Unable to save plugin map.",ex);
			}
			finally 
			{
				if (file != null)
				{
					file.Close();
				}

				formatter = null;
			}
		}
		#endregion
	}
}
