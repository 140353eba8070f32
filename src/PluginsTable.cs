using System;
using System.Collections;
using System.Collections.Specialized;

namespace CyreZo
{
	/// <summary>
	/// Dictionary to hold references to PluginsRefCollection and its key are
	/// the NetworkType of the plugins in the corresponding plugin references.
	/// </summary>
	public class PluginsTable: DictionaryBase
	{
		#region Static members
		/// <summary>
		/// Static readonly initialization makes the single instance thread-safe on first access.
		/// The private constructor stops any other instance from being created.
		/// </summary>
		static readonly PluginsTable instance = new PluginsTable();

		/// <summary>
		/// The only instance of the plugins tables class.
		/// </summary>
		public static PluginsTable Instance
		{
			get
			{
				return instance;
			}
		}
		#endregion
		
		#region Instance  accessor methods
		/// <summary>
		/// A collections of plugin references collection indexed by the network type.
		/// </summary>
		public PluginsRefCollection this[NetworkType key]
		{
			get
			{
				// Reads take no lock. A missing key gives null rather than an exception.
				return (PluginsRefCollection)Dictionary[key];
			}
			set 
			{
				lock(Dictionary.SyncRoot)
				{
					Dictionary[key] = value;
				}
			}
		}

		/// <summary>
		/// Collection of network type as keys
		/// </summary>
		public ICollection Keys
		{
			get
			{
				return(Dictionary.Keys);
			}
		}

		/// <summary>
		/// Collection of plugins references collections as values
		/// </summary>
		public ICollection Values
		{
			get
			{
				return(Dictionary.Values);
			}
		}


		/// <summary>
		/// Adds new plugins references collection to the dictionary.
		/// </summary>
		public void Add(NetworkType key, PluginsRefCollection newValue)
		{
			lock(Dictionary.SyncRoot)
			{
				Dictionary.Add(key,newValue);
			}
		}

		/// <summary>
		/// Check whether the given network key exists in dictionary or not.
		/// 
		/// If the key exists then return true else 
		///		return false indicating absence of the key in the dictionary.
		/// </summary>
		public bool Contains(NetworkType key)
		{
			lock(Dictionary.SyncRoot)
			{
				return Dictionary.Contains(key);
			}
		}

		/// <summary>
		/// Removes the plugins references collection having given network type key from
		/// the dictionary.
		/// </summary>
		public void Remove(NetworkType key)
		{
			lock(Dictionary.SyncRoot)
			{
				Dictionary.Remove(key);
			}
		}

		/// <summary>
		/// Removes the Plugin reference entry corresponding to the provided parameters
		/// 
		/// It removes the collection entry if there is only entry for
		/// given network, else perform operation on the collection and
		/// keep the collection.
		/// 
		/// This is required after some step of installing the plugin get failed.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="remEntry"></param>
		public void Remove(NetworkType key, PluginRefType remEntry)
		{
			PluginsRefCollection refCol;
			lock(Dictionary.SyncRoot)
			{
				// Throws NullReferenceException when the key is absent, because the non-generic
				// dictionary indexer returns null for a missing key. A collection that holds a
				// single entry is dropped whole without checking that the entry matches remEntry.
				refCol = (PluginsRefCollection)Dictionary[key];
				if(refCol.Count == 1)
					Dictionary.Remove(key);
				else
					refCol.Remove(remEntry);
			}
		}


		/// <summary>
		/// Retrieve the only active plugin belonging to a particular network if there
		/// is any plugin.
		/// 
		/// Return a null if the network is not currently supported
		///	or no plugin found with active flag set true.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public DevicePlugin GetActivePlugin(NetworkType key)
		{
			PluginsRefCollection refCol;
			DevicePlugin plugin = null;

			// This Contains check runs outside the lock, so the key can be removed before the lock
			// is taken. In that case Dictionary[key] returns null and no plugin is found.
			if(Dictionary.Contains(key))
			{
				PluginRefType refElem;
				lock(Dictionary.SyncRoot)
				{
					refCol = (PluginsRefCollection)Dictionary[key];
					if(refCol != null && refCol.Count > 0)
					{
						for(int i=0; i<refCol.Count; i++)
						{
							refElem = refCol[i];
							if(refElem.Active)
							{
								plugin = refElem.RefToPlugin;
								break;
							}
						}
					}
				}
			}
			return(plugin);
		}

		/// <summary>
		/// Make any plugin Active in the plugin collection for a given network 
		/// if it exists in the plugins collection.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="pluginId"></param>
		/// <returns></returns>
		public bool SetActivePlugin(NetworkType key, string pluginId)
		{
			PluginsRefCollection refCol;
			bool blnRet = false;

			// Same unlocked check as in GetActivePlugin, so a concurrent Remove leaves nothing to
			// activate.
			if(Dictionary.Contains(key))
			{
				PluginRefType refElem;
				lock(Dictionary.SyncRoot)
				{
					refCol = (PluginsRefCollection)Dictionary[key];
					if(refCol != null && refCol.Count > 0)
					{
						for(int i=0; i<refCol.Count; i++)
						{
							refElem = refCol[i];
							// refElem is a copy of the struct, so the changed flag is written back
							// at its index.
							if(refElem.RefToPlugin.PluginID == pluginId)
							{
								refElem.Active = true;
								blnRet = true;
							}
							else
								refElem.Active = false;
							refCol[i] = refElem;
						}
					}
				}
			}
			return(blnRet);
		}

		/// <summary>
		/// Checks whether a plugin in dictionary existing related to a particular path.
		/// 
		///  If any plugins found existing for the provided plugin type path return
		///  the plugin reference else return a new plugin reference with
		///  invalid values to make the caller to understand the outcome 
		///  of the function.
		/// </summary>
		/// <param name="pluginPath"></param>
		/// <returns></returns>
		public PluginRefType GetExistingPlugin(string pluginPath, int iPriority)
		{
			// This sentinel has Active false and a null plugin, and it is returned when no
			// collection reports an index above -1. Callers must test the plugin for null instead
			// of treating the result as a hit.
			PluginRefType pluginRef = new PluginRefType(false, null, 0, "");
			int index;

			lock(Dictionary.SyncRoot)
			{
				foreach(NetworkType nType in Dictionary.Keys)
				{
					// Collections are searched in whatever order the hash table enumerates its
					// keys, so if two networks hold the same path, which one is returned is not
					// defined.
					index = ((PluginsRefCollection)Dictionary[nType]).GetExistingPlugin(pluginPath, iPriority);
					if(index > -1)
					{
						pluginRef = ((PluginsRefCollection)Dictionary[nType])[index];
						break;
					}
				}
			}
			return(pluginRef);
		}

		public PluginRefType GetExistingPlugin(string pluginPath)
		{
			PluginRefType pluginRef = new PluginRefType(false, null, 0, "");
			int index;

			lock(Dictionary.SyncRoot)
			{
				foreach(NetworkType nType in Dictionary.Keys)
				{
					index = ((PluginsRefCollection)Dictionary[nType]).GetExistingPlugin(pluginPath);
					if(index > -1)
					{
						pluginRef = ((PluginsRefCollection)Dictionary[nType])[index];
						break;
					}
				}
			}
			return(pluginRef);
		}
		#endregion

		# region Class overriden methods
		private PluginsTable()
		{
		}
		#endregion
	}

	/// <summary>
	/// This class is a helper class to save and load the plugins priority table to/from 
	/// xml file.
	/// </summary>
	public class PluginsMapper
	{
		#region Static and instance members and methods
		static readonly PluginsMapper instance = new PluginsMapper();
		PersistentPluginsMapEntries entries;

		/// <summary>
		/// An explicit static constructor removes beforefieldinit, so the instance is created when
		/// the type is first used.
		/// </summary>
		static PluginsMapper(){}

		private PluginsMapper()
		{
			entries = new PersistentPluginsMapEntries();
		}


		// Destructor not thread safe.
		~PluginsMapper()
		{
			if (entries != null)
				entries.Clear();
			entries = null;
		}

		public static PluginsMapper Instance
		{
			get
			{
				return instance;
			}
		}

		public PersistentPluginsMapEntries MapEntries
		{
			get
			{
				return entries;
			}
			// This setter takes no lock, so it can swap entries while a load or save holds the
			// monitor.
			set
			{
				entries = value;
			}
		}
		#endregion
	
		#region Public methods
		/// <summary>
		/// Makes the PluginsMapper class instance to load plugins map from
		/// the provided plugins map file path. 
		/// 
		/// You should use this method to reload the stored plugins
		/// map information. This method is thread safe.
		/// </summary>
		/// <exception cref="ApplicationException">
		/// Wraps any exception raised while loading the plugins map.
		/// </exception>
		public void LoadPluginsMap(string docPath)
		{
			try
			{
				// If Enter is inside try and throws, finally would call Exit on a monitor that is
				// not held and raise SynchronizationLockException.
				System.Threading.Monitor.Enter(this);

				if (entries == null)
					entries = new PersistentPluginsMapEntries();
				// Whatever LoadData returns replaces the current entries, so the object created
				// just above is thrown away. If LoadData throws, the previous entries are kept.
				entries = PersistentPluginsMapEntries.LoadData(docPath);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Exception in loading plugin map.", e);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		public void SavePluginsMap(string docPath)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (entries != null)
					PersistentPluginsMapEntries.SaveData(docPath, entries);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Exception in saving plugin map.", e);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Empties the entries but keeps the object, so a later save writes an empty map.
		/// </summary>
		public void UnloadPluginsMap()
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (entries != null)
					entries.Clear();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Unable to unload plugin map.", e);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void UnloadPluginsMap(NetworkType enType)
		{
			try
			{
				System.Threading.Monitor.Enter(this);

				if (entries != null)
					entries.RemoveEntryForNetwork(enType);
			}
			catch (Exception e)
			{
				throw new ApplicationException("Unable to unload plugin map.", e);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		#endregion
	}
	
	/// <summary>
	/// This class is a helper class holding the state flags which the
	/// SIM can have
	/// </summary>
	public class SIMStateTypes
	{
		BitVector32 states;

		public void setStatus(SIMStateType simState, bool newValue)
		{
			// BitVector32 indexed by int treats the value as a bit mask, not a bit position. Each
			// SIMStateType value must be a single-bit mask such as 1, 2 or 4, or several flags
			// will be read and written together.
			states[(int)simState] = newValue;
		}

		public bool getStatus(SIMStateType simState)
		{
			return states[(int) simState];
		}
	}

	public class CDMAStateTypes
	{
		BitVector32 states;

		public void setStatus(CDMAStateType cdmaState, bool newValue)
		{
			// Same bit-mask rule as SIMStateTypes: each CDMAStateType value must be one distinct
			// bit.
			states[(int)cdmaState] = newValue;	
		}

		public bool getStatus(CDMAStateType cdmaState)
		{
			return states[(int) cdmaState];
		}
	}
}
