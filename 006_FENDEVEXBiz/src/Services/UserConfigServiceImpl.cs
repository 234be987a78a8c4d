/*
 * Saves and loads per-type lists and grid layouts as text files under Instances/, along with
 * alarm, local plot and JSON files. Text records take one line each, with fields split by char 2.
 * Grid data and alarm files start with a property-name header, column-head files have none, and
 * local plot files are parsed by fixed position. Each read or write of a path first takes that
 * path's lock object from a static table, so every instance waits on the same object for the same
 * path. After Serialize writes a file, it asks the data cache, resolved lazily from the container,
 * to reload that file.
 */
using Autofac;
using ML.Common;
using ML.Common.Grid;
using IXROREL.IFutureTrade;
using FENDEVEX.Biz.Services.Interface;
using FENDEVEX.Hosting;
using FENDEVEX.Model.TradeModule;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FENDEVEX.Biz.Services
{
    public class UserConfigServiceImpl : IUserConfigService
    {
        /// <summary>
        /// Char 2 separates fields in every text format here. Field values must not contain it,
        /// since every reader splits lines on it.
        /// </summary>
        private char Separator = (char)2;
        private static ReaderWriterLockSlim cacheLock;
        private static Dictionary<string, object> dicLock;
        private static Dictionary<string, List<object>> dicCache;
        private IInternationalFutureDataCache df;
        /// <summary>
        /// The program's container; null until the engine has built it.
        /// </summary>
        private static ILifetimeScope Container => AppHost.Container.ServiceProvider;
        /// <summary>
        /// Resolved lazily. While the container is null or has no registration, the getter returns
        /// null and tries again on the next call. Once a value is found or set, it is kept.
        /// </summary>
        public IInternationalFutureDataCache Cache
        {
            get
            {
                if (df == null && Container != null && Container.IsRegistered<IInternationalFutureDataCache>())
                {
                    df = Container.Resolve<IInternationalFutureDataCache>();
                }
                return df;
            }
            set
            {
                df = value;
            }
        }
        /// <summary>
        /// Runs once before the class is first used. Because these tables are static, all instances
        /// share one lock object per path.
        /// </summary>
        static UserConfigServiceImpl()
        {
            cacheLock = new ReaderWriterLockSlim();
            dicLock = new Dictionary<string, object>();
            dicCache = new Dictionary<string, List<object>>();
        }
        /// <summary>
        /// Matches columns to properties by name through the header line, so the column order in
        /// the file does not matter. Every public property of T needs a header column, because a
        /// missing name gives IndexOf -1 and indexing the row then throws. Returns null when the
        /// file does not exist. An empty file throws when its null header line is split. Example:
        /// header "B", "A" and row "2", "1" set A from "1" and B from "2".
        /// </summary>
        private List<T> Deserialize<T>(string fileName) where T : class, new()
        {
            List<T> result;
            object fileLock = this.GetFileLock(fileName);
            if (!IO.FileExists(fileName))
            {
                result = null;
            }
            else
            {
                lock (fileLock)
                {
                    StreamReader streamReader = new StreamReader(fileName);
                    string[] header = streamReader.ReadLine().Split(new char[]
                    {
                        this.Separator
                    });
                    PropertyInfo[] properties = typeof(T).GetProperties();
                    List<T> list = new List<T>();
                    for (string text = streamReader.ReadLine(); text != null; text = streamReader.ReadLine())
                    {
                        string[] row = text.Split(new char[]
                        {
                            this.Separator
                        });
                        // Looks up the property name in the header and returns the raw string at
                        // that index of the current row.
                        Func<string, object> findPropertyValue = (string col) => row[Array.IndexOf<string>(header, col)];
                        Func<string, PropertyInfo> func = (string col) => properties.FirstOrDefault((PropertyInfo p) => p.Name == col);
                        // Converts that raw string to the property type with CastTo before it is
                        // set on the new instance.
                        Func<PropertyInfo, object> func2 = (PropertyInfo p) => ML.Common.Extensions.CastTo(findPropertyValue(p.Name), p.PropertyType);
                        T t = Activator.CreateInstance<T>();
                        PropertyInfo[] array = properties;
                        foreach (PropertyInfo propertyInfo in array)
                        {
                            propertyInfo.SetValue(t, func2(func(propertyInfo.Name)));
                        }
                        list.Add(t);
                    }
                    streamReader.Close();
                    result = list;
                }
            }
            return result;
        }
        /// <summary>
        /// The path is relative, so it resolves against the current directory. Types with the same
        /// Name in different namespaces share one file.
        /// </summary>
        public string GetPathGridData<T>() where T : class
        {
            return "Instances/" + typeof(T).Name + ".t";
        }
        /// <summary>
        /// Holds the column layout for the grid of T, next to its data file.
        /// </summary>
        private string GetPathColumnHead<T>() where T : class
        {
            return "Instances/" + typeof(T).Name + "ColumnHead.th";
        }
        /// <summary>
        /// Joins the public property names with the separator, in the order GetProperties returns
        /// them. Example: properties Id and Name give "Id", char 2, "Name". Aggregate without a
        /// seed throws for a type with no public properties.
        /// </summary>
        private string ParseToHeader<T>() where T : class, new()
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            return (from x in properties
                    select x.Name).Aggregate((string a, string b) => a + this.Separator + b);
        }
        /// <summary>
        /// Joins the property values in the same order as the header. A null value becomes an empty
        /// field through string concatenation. Other values use their parameterless ToString, so
        /// numbers and dates follow the current culture.
        /// </summary>
        public string ParseToContent<T>(T t) where T : class, new()
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            return Convert.ToString((from x in properties
                    select x.GetValue(t, null)).Aggregate((object a, object b) => a + this.Separator.ToString() + b));
        }
        /// <summary>
        /// Overwrites the file with a header and one row per item, then asks the cache to reload
        /// that path. SerializeList writes the same format but does not refresh the cache.
        /// </summary>
        private void Serialize<T>(List<T> list, string fileName) where T : class, new()
        {
            object fileLock = this.GetFileLock(fileName);
            lock (fileLock)
            {
                // The Instances folder may not exist on the first save.
                CreateFolder(fileName);
                StreamWriter sw = new StreamWriter(fileName);
                sw.WriteLine(this.ParseToHeader<T>());
                list.ForEach(delegate (T t)
                {
                    sw.WriteLine(this.ParseToContent<T>(t));
                });
                sw.Close();
            }
            this.InitCacheValue(fileName);
        }
        /// <summary>
        /// Does nothing while no cache can be obtained from the container.
        /// </summary>
        private void InitCacheValue(string fileName)
        {
            if (this.Cache != null)
            {
                this.Cache.InitFileCacheValue(fileName);
            }
        }
        /// <summary>
        /// Taken under the dictionary's own lock, so every caller for a path gets the same object.
        /// </summary>
        private object GetFileLock(string fileName)
        {
            lock (dicLock)
            {
                // Keys are the exact path strings, so a relative path and a full path to the same
                // file get different locks. Entries are never removed.
                if (dicLock.ContainsKey(fileName))
                {
                    return dicLock[fileName];
                }
                dicLock[fileName] = new object();
                return dicLock[fileName];
            }
        }
        /// <summary>
        /// Creates every missing directory on the path. Existing directories are left as they are.
        /// </summary>
        private static void CreateFolder(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
        }
        /// <summary>
        /// Writes the property names as the first line, the header Deserialize reads back.
        /// </summary>
        private void SerializeList<T>(List<T> list, string fileName) where T : class, new()
        {
            object fileLock = this.GetFileLock(fileName);
            lock (fileLock)
            {
                CreateFolder(fileName);
                StreamWriter sw = new StreamWriter(fileName);
                sw.WriteLine(this.ParseToHeader<T>());
                list.ForEach(delegate (T t)
                {
                    sw.WriteLine(this.ParseToContent<T>(t));
                });
                sw.Close();
            }
        }
        /// <summary>
        /// Reads a file with no header. Each line holds ten fields in the order SerializeColumnHead
        /// writes them, header text first and frozen flag last. Lines with fewer than ten fields
        /// are skipped, and any extra fields are ignored. Returns null when the file does not
        /// exist.
        /// </summary>
        public List<GridViewColumnProperty> DeserializeColumnHead<T>() where T : class, new()
        {
            string pathColumnHead = this.GetPathColumnHead<T>();
            object fileLock = this.GetFileLock(pathColumnHead);
            if (!IO.FileExists(pathColumnHead))
            {
                return null;
            }
            List<GridViewColumnProperty> result;
            lock (fileLock)
            {
                StreamReader streamReader = new StreamReader(pathColumnHead);
                List<GridViewColumnProperty> list = new List<GridViewColumnProperty>();
                for (string text = streamReader.ReadLine(); text != null; text = streamReader.ReadLine())
                {
                    string[] row = text.Split(new char[]
                    {
                        this.Separator
                    });
                    if (row.Length < 10)
                    {
                        continue;
                    }
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.HeaderText = row[0];
                    column.DisplayIndex = int.Parse(row[1]);
                    // Enum.Parse reads back the names that ToString wrote. An unknown name throws
                    // ArgumentException, as does a flag other than True or False in
                    // Convert.ToBoolean.
                    column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), row[2]);
                    column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), row[3]);
                    column.Width = int.Parse(row[4]);
                    column.Visible = Convert.ToBoolean(row[5]);
                    column.SortMode = (DataGridViewColumnSortMode)Enum.Parse(typeof(DataGridViewColumnSortMode), row[6]);
                    // The data property name is stored on the column and also on the wrapper.
                    column.DataPropertyName = row[7];
                    column.ReadOnly = Convert.ToBoolean(row[8]);
                    column.Frozen = Convert.ToBoolean(row[9]);
                    list.Add(new GridViewColumnProperty
                    {
                        DataGridViewColumn = column,
                        DataPropertyName = row[7]
                    });
                }
                streamReader.Close();
                result = list;
            }
            return result;
        }
        /// <summary>
        /// Skips the header and reads rows by position: field i goes into the i-th reflected
        /// property, converted to its type. A row longer than the property list throws.
        /// </summary>
        public List<T> DeserializeGridData<T>() where T : class, new()
        {
            string pathGridData = this.GetPathGridData<T>();
            object fileLock = this.GetFileLock(pathGridData);
            object result;
            if (!IO.FileExists(pathGridData))
            {
                result = null;
            }
            else
            {
                lock (fileLock)
                {
                    StreamReader streamReader = new StreamReader(pathGridData);
                    List<T> list = new List<T>();
                    // This overload ignores the header names, unlike the one that takes a file
                    // name. Adding or reordering properties of T after a file was written shifts
                    // every field.
                    PropertyInfo[] properties = typeof(T).GetProperties();
                    // The first line is the header SerializeGridData writes.
                    streamReader.ReadLine();
                    for (string text = streamReader.ReadLine(); text != null; text = streamReader.ReadLine())
                    {
                        T t = Activator.CreateInstance<T>();
                        string[] array = text.Split(new char[]
                        {
                            this.Separator
                        });
                        int num = array.Length;
                        // A row with fewer fields than properties leaves the remaining properties
                        // at the values T's constructor set.
                        for (int i = 0; i < num; i++)
                        {
                            // Fields follow the property order of the header line.
                            properties[i].SetValue(t, ML.Common.Extensions.CastTo(array[i], properties[i].PropertyType));
                        }
                        list.Add(t);
                    }
                    streamReader.Close();
                    result = list;
                }
            }
            return (List<T>)result;
        }
        /// <summary>
        /// Writes one line per column with no header line, ten fields per line in the order
        /// DeserializeColumnHead reads them. The list order becomes the line order.
        /// </summary>
        public void SerializeColumnHead<T>(List<GridViewColumnProperty> list) where T : class, new()
        {
            string pathColumnHead = this.GetPathColumnHead<T>();
            object fileLock = this.GetFileLock(pathColumnHead);
            lock (fileLock)
            {
                CreateFolder(pathColumnHead);
                StreamWriter sw = new StreamWriter(pathColumnHead);
                list.ForEach(delegate (GridViewColumnProperty gcp)
                {
                    sw.WriteLine(string.Concat(new string[]
                    {
                        gcp.DataGridViewColumn.HeaderText,
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.DisplayIndex.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.HeaderCell.Style.Alignment.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.DefaultCellStyle.Alignment.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.Width.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.Visible.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.SortMode.ToString(),
                        this.Separator.ToString(),
                        gcp.DataPropertyName,
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.ReadOnly.ToString(),
                        this.Separator.ToString(),
                        gcp.DataGridViewColumn.Frozen.ToString()
                    }));
                });
                sw.Close();
            }
        }
        /// <summary>
        /// Writes a header and refreshes the cache, but DeserializeGridData&lt;T&gt;() reads this
        /// file back by position, not by the header names.
        /// </summary>
        public void SerializeGridData<T>(List<T> list) where T : class, new()
        {
            this.Serialize<T>(list, this.GetPathGridData<T>());
        }
        /// <summary>
        /// Writes the alarm file that DeserializeList reads, with a property header.
        /// </summary>
        public void SerializeList<T>(List<T> list) where T : class, new()
        {
            this.SerializeList<T>(list, IO.PathAlarm);
        }
        /// <summary>
        /// The file-name overloads pair Serialize with Deserialize, so these files are read back by
        /// header names.
        /// </summary>
        public void SerializeGridData<T>(List<T> list, string FileName) where T : class, new()
        {
            this.Serialize<T>(list, FileName);
        }
        public List<T> DeserializeGridData<T>(string FileName) where T : class, new()
        {
            return this.Deserialize<T>(FileName);
        }
        /// <summary>
        /// A missing alarm file gives an empty list rather than null.
        /// </summary>
        public List<AlarmInfo> DeserializeList()
        {
            List<AlarmInfo> result;
            if (!IO.FileExists(IO.PathAlarm))
            {
                result = new List<AlarmInfo>();
            }
            else
            {
                result = this.DeserializeNew(IO.PathAlarm);
            }
            return result;
        }
        /// <summary>
        /// Deserialize takes this same lock again inside. Monitor locks are re-entrant for the
        /// thread that holds them, so this does not block.
        /// </summary>
        private List<AlarmInfo> DeserializeNew(string fileName)
        {
            object fileLock = this.GetFileLock(fileName);
            List<AlarmInfo> result;
            lock (fileLock)
            {
                // Columns are matched to AlarmInfo's properties by the header's names.
                result = this.Deserialize<AlarmInfo>(fileName);
            }
            return result;
        }
        public List<LocalPlot> DeserializeLocalPlotList()
        {
            // Reads from the default local plot path that SerializeLocalPlotList writes.
            return this.DeserializeLocalPlotList(IO.PathLocalPlot);
        }
        /// <summary>
        /// Lines starting with "#" are comments. A line without a separator splits into one field
        /// and is dropped, while any other line needs all 57 fields in this fixed order, which the
        /// plot name and period may follow.
        /// </summary>
        public List<LocalPlot> DeserializeLocalPlotList(string fileName)
        {
            object fileLock = this.GetFileLock(fileName);
            List<LocalPlot> result;
            if (!IO.FileExists(fileName))
            {
                return new List<LocalPlot>();
            }
            lock (fileLock)
            {
                // Only a # in the first position marks a comment. A line with spaces before # is
                // parsed as data.
                string[] array = (from x in File.ReadAllLines(fileName)
                                 where !x.StartsWith("#")
                                 select x).ToArray<string>();
                // Any parse failure throws, and then no list is returned. The int, decimal and
                // double parses use the current culture, so the decimal mark in the file must
                // match it.
                result = (from x in array
                          select x.Split(new char[]
                          {
                                this.Separator
                          }) into y
                          where y.Length != 1
                          select new LocalPlot
                          {
                              // Fields parsed as double are then cast to decimal. A value that is
                              // NaN, infinite or beyond decimal's range throws OverflowException,
                              // because unchecked does not apply to decimal conversions.
                              Name = y[0],
                              Usertag = int.Parse(y[1]),
                              Collected_datetime = y[2],
                              Collected_type = int.Parse(y[3]),
                              Dividend = unchecked((decimal)double.Parse(y[4])),
                              Instrument_code = y[5],
                              Close_price = unchecked((decimal)double.Parse(y[6])),
                              High_price = unchecked((decimal)double.Parse(y[7])),
                              Low_price = unchecked((decimal)double.Parse(y[8])),
                              Open_price = unchecked((decimal)double.Parse(y[9])),
                              High_alarm = unchecked((decimal)double.Parse(y[10])),
                              Low_alarm = unchecked((decimal)double.Parse(y[11])),
                              High_alarm_switch = int.Parse(y[12]),
                              Low_alarm_switch = int.Parse(y[13]),
                              Alarm_sound = int.Parse(y[14]),
                              Alarm_interval = int.Parse(y[15]),
                              Alarm_mail = int.Parse(y[16]),
                              HasNewMessage = int.Parse(y[17]),
                              LocalStatus = int.Parse(y[18]),
                              LocalOpenTime = decimal.Parse(y[19]),
                              OpenCounts = int.Parse(y[20]),
                              LongCounts = int.Parse(y[21]),
                              ShortCounts = int.Parse(y[22]),
                              LongMargin = decimal.Parse(y[23]),
                              ShortMargin = decimal.Parse(y[24]),
                              TotalMargin = decimal.Parse(y[25]),
                              LongCost = decimal.Parse(y[26]),
                              ShortCost = decimal.Parse(y[27]),
                              TotalCost = decimal.Parse(y[28]),
                              TradeProfit = decimal.Parse(y[29]),
                              Volume = int.Parse(y[30]),
                              AvgPrice = decimal.Parse(y[31]),
                              TickChange = unchecked((decimal)double.Parse(y[32])),
                              ChangeSpeed = unchecked((decimal)double.Parse(y[33])),
                              FloatingProfit = unchecked((decimal)double.Parse(y[34])),
                              IsMain = int.Parse(y[35]),
                              OrderCount = int.Parse(y[36]),
                              BatchCheckStatus = int.Parse(y[37]),
                              ClosedCounts = int.Parse(y[38]),
                              ShortCloseCounts = int.Parse(y[39]),
                              LongCloseCounts = int.Parse(y[40]),
                              LongAvgPrice = double.Parse(y[41]),
                              ShortAvgPrice = double.Parse(y[42]),
                              ClosePrice = unchecked((decimal)double.Parse(y[43])),
                              TickValue = unchecked((decimal)double.Parse(y[44])),
                              TradeAlarmHNeedShow = int.Parse(y[45]),
                              TradeAlarmLNeedShow = int.Parse(y[46]),
                              TradeAlarmHasShown = int.Parse(y[47]),
                              TradeAlarmHShownTime = int.Parse(y[48]),
                              TradeAlarmLHasShown = int.Parse(y[49]),
                              TradeAlarmLShownTime = int.Parse(y[50]),
                              HaltAlarmHNeedShow = int.Parse(y[51]),
                              HaltAlarmLNeedShow = int.Parse(y[52]),
                              HaltAlarmHasShown = int.Parse(y[53]),
                              HaltAlarmHShownTime = int.Parse(y[54]),
                              HaltAlarmLHasShown = int.Parse(y[55]),
                              HaltAlarmLShownTime = int.Parse(y[56]),
                              PlotName = y.Length > 57 ? y[57] : null,
                              Cycle = y.Length > 58 ? y[58] : null
                          }).ToList<LocalPlot>();
            }
            return result;
        }
        /// <summary>
        /// Overwrites the default local plot file with one ToString line per plot and writes no #
        /// lines. An empty list leaves an empty file. The lines are built before the lock is taken.
        /// </summary>
        public void SerializeLocalPlotList(List<LocalPlot> list)
        {
            List<string> lines = (from x in list
                                  select x.ToString()).ToList<string>();
            string pathLocalPlot = IO.PathLocalPlot;
            object fileLock = this.GetFileLock(pathLocalPlot);
            lock (fileLock)
            {
                CreateFolder(pathLocalPlot);
                File.WriteAllLines(pathLocalPlot, lines);
            }
        }
        /// <summary>
        /// Writes the whole list as one JSON array to Instances/&lt;type name&gt;.json, replacing
        /// any earlier file. This method does not write lists of UserTradeLog.
        /// </summary>
        public void JsonSerializeList<T>(List<T> list) where T : class, new()
        {
            string filterPath = "Instances/" + typeof(T).Name + ".json";
            object fileLock = this.GetFileLock(filterPath);
            if (typeof(T) != typeof(UserTradeLog))
            {
                lock (fileLock)
                {
                    CreateFolder(filterPath);
                    // A null list is written as JSON null, which JsonDeserializeList then returns
                    // as null.
                    string content = JsonConvert.SerializeObject(list);
                    File.WriteAllText(filterPath, content);
                }
            }
        }
        /// <summary>
        /// A missing file gives an empty list. A file that holds JSON null returns null.
        /// </summary>
        public List<T> JsonDeserializeList<T>() where T : class, new()
        {
            // Uses the same path string as JsonSerializeList, so both take the same lock entry.
            string text = "Instances/" + typeof(T).Name + ".json";
            object fileLock = this.GetFileLock(text);
            object result;
            if (!IO.FileExists(text))
            {
                return new List<T>();
            }
            lock (fileLock)
            {
                result = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(text));
            }
            return (List<T>)result;
        }
        /// <summary>
        /// Falls back to IO.GetTradeLogs when the stored list is empty or JSON null. T has to be
        /// UserTradeLog or a base type of it, because the as-cast otherwise yields null elements.
        /// </summary>
        public List<T> JsonDeserializeUserTradeLogList<T>() where T : class, new()
        {
            List<T> list = (from x in (this.JsonDeserializeList<UserTradeLog>() ?? new List<UserTradeLog>()).Cast<object>()
                            select x as T).ToList<T>();
            List<T> result;
            if (list.Count > 0)
            {
                result = list;
            }
            else
            {
                List<UserTradeLog> tradeLogs = IO.GetTradeLogs();
                this.JsonSerializeList<UserTradeLog>(tradeLogs);
                result = (from x in tradeLogs.Cast<object>()
                          select x as T).ToList<T>();
            }
            return result;
        }
    }
}
