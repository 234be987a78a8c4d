/*
 * Stores per-chart-type visibility flags keyed by the object's full type name and persists them as
 * JSON in application settings. One shared instance is created and loaded in the static
 * constructor and exposed through Default. The dictionary keeps only values that differ from a
 * type's default, and every access to it takes dicLock. Load and Save swallow errors, so a bad
 * setting leaves the in-memory state as it was.
 */
namespace FENDEVEX.Main
{
    using FENDEVEX.Lib;
    using FENDEVEX.Main.Properties;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    public class MarketFillVisibleSettings
    {
        // Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly MarketFillVisibleSettings defaultInstance;
        private readonly object dicLock = new object();
        /// <summary>
        /// Holds only overrides; a missing key means the type's default applies.
        /// </summary>
        private Dictionary<string, bool> visibleDic = new Dictionary<string, bool>(4);

        // Methods
        static MarketFillVisibleSettings()
        {
            defaultInstance = new MarketFillVisibleSettings();
            // Loading happens on first use of the type, so Default is already populated before any
            // caller reads it.
            Default.Load();
        }

        public MarketFillVisibleSettings()
        {
        }

        /// <summary>
        /// Two chart sheet types default to visible and every other type to hidden. A null object
        /// gives a null name, which the get and set paths treat as having no key.
        /// </summary>
        private Tuple<string, bool> GetKey(object keyObject)
        {
            string objNmae = (keyObject != null) ? keyObject.GetType().FullName : null;
            bool defaultValue = false;
            if (keyObject is FuturesCandleChartSheet)
            {
                defaultValue = true;
            }
            else if (keyObject is FQTimeChartSheet)
            {
                defaultValue = true;
            }
            return new Tuple<string, bool>(objNmae, defaultValue);
        }

        /// <summary>
        /// Falls back to defaultValue for a null or empty name or a missing key.
        /// </summary>
        private bool GetVisibleByType(string objName, bool defaultValue)
        {
            if (string.IsNullOrEmpty(objName))
            {
                return defaultValue;
            }
            lock (this.dicLock)
            {
                if (this.visibleDic.ContainsKey(objName))
                {
                    return this.visibleDic[objName];
                }
                return defaultValue;
            }
        }

        public bool GetVisible(object keyObject)
        {
            Tuple<string, bool> tuple = this.GetKey(keyObject);
            return this.GetVisibleByType(tuple.Item1, tuple.Item2);
        }

        public void Load()
        {
            string marketFillVisibleDic = Settings.Default.MarketFillVisibleDic;
            if (string.IsNullOrWhiteSpace(marketFillVisibleDic))
            {
                return;
            }
            try
            {
                lock (this.dicLock)
                {
                    // Replaces the whole dictionary instead of merging. A parse exception skips
                    // the assignment and keeps the current entries.
                    this.visibleDic = JsonConvert.DeserializeObject<Dictionary<string, bool>>(marketFillVisibleDic);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Save()
        {
            try
            {
                string data;
                lock (this.dicLock)
                {
                    // Only the serialization happens under the lock; writing and saving the
                    // settings happen outside it.
                    data = JsonConvert.SerializeObject(this.visibleDic);
                }
                Settings.Default.MarketFillVisibleDic = data;
                Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void SetVisibleByType(string objName, bool value, bool defaultValue)
        {
            if (string.IsNullOrEmpty(objName))
            {
                return;
            }
            lock (this.dicLock)
            {
                // Setting a value equal to the default removes the entry. For example, setting a
                // candle chart sheet to true deletes its key, while setting it to false stores
                // false.
                if (this.visibleDic.ContainsKey(objName))
                {
                    if (value == defaultValue)
                    {
                        this.visibleDic.Remove(objName);
                    }
                    else
                    {
                        this.visibleDic[objName] = value;
                    }
                }
                else if (value != defaultValue)
                {
                    this.visibleDic.Add(objName, value);
                }
            }
        }

        public void SetVisible(object keyObject, bool value)
        {
            Tuple<string, bool> tuple = this.GetKey(keyObject);
            this.SetVisibleByType(tuple.Item1, value, tuple.Item2);
        }

        // Properties
        public static MarketFillVisibleSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
