/*
 * Caches one loaded data file per key in a process-wide dictionary, so every csDataPool instance
 * hands out the same object for a given key.
 */
using System.Collections.Generic;
using System.IO;
using pubField;

namespace DataPool
{
    /// <summary>
    /// 数据池：按键共享的数据对象。键 K 的对象读自 Data/K.txt，读入一次后各窗体共用同一对象。
    /// </summary>
    public class csDataPool
    {
        private static readonly Dictionary<string, object> Pool = new Dictionary<string, object>();

        /// <summary>键对应的共享对象，没有时为 null。</summary>
        public object GetDatabyKey(string key)
        {
            lock (Pool)
            {
                object data;
                if (!Pool.TryGetValue(key, out data))
                {
                    string fileName = pubDataPath.DataPath + key + ".txt";
                    data = File.Exists(fileName) ? new csDataImport(fileName) : null;
                    // A missing file is cached as null too, so the disk is checked only on the
                    // first request for that key.
                    Pool[key] = data;
                }
                return data;
            }
        }
    }
}
