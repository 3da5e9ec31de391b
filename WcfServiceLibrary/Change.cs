/*
 * Keeps an in-memory log of changes, guarded by a lock on the list, where each entry is stamped
 * with a strictly rising tick time, so callers can ask for what changed after a given time under a
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WcfServiceLibrary
{
    public class Change
    {
        public string[] Path { get; set; }
        public ItemType Type { get; set; }
        public ChangeType ChangeType { get; set; }
        public long Time { get; set; }
    }

    public class ChangeList
    {
        private List<Change> list = new List<Change>();
        private long lastTime;

        public void Add(string[] path, ItemType type, ChangeType changeType)
        {
            lock (list)
            {
                // Each change gets its own time, the client asks for the changes after the last one it has
                lastTime = Math.Max(lastTime + 1, DateTime.UtcNow.Ticks);
                list.Add(new Change() { Path = path, Type = type, ChangeType = changeType, Time = lastTime });
            }
        }

        public Change[] Get(string[] path, long time, ItemType filter)
        {
            lock (list)
            {
                // A change is returned if it is newer than time and lies at or under path (a null
                // path matches everything). Its Type must also share at least one flag bit with
                // filter, so a filter of 0 returns nothing.
                return list.Where(a => a.Time > time && Helper.PathContains(a.Path, path) && (a.Type & filter) != 0).ToArray();
            }
        }
    }
}
