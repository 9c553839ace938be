/*
 * Holds the state of one session: who runs it, what to search for, how many targets to reach,
 * paging and scroll position, run flags, and the collected targets, results, logs and ID lists. It
 * also holds insert, update and ignored counters. The constructor sets identity and config and
 * starts every collection and counter empty. SetData later swaps in whole result and log lists.
 * LastUpdate marks each change in UTC.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string LastProcess { get; set; } = "";
        public string SearchKeyword { get; set; } = "";
        public string Category { get; set; } = "";
        public string Country { get; set; } = "";
        /// <summary>
        /// Starts at 10 targets, and Page starts at 1 rather than 0.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;

        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;

        public AppSettings Config { get; set; }

        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();

        public List<Lead> Results { get; set; } = new List<Lead>();

        public List<Log> Logs { get; set; } = new List<Log>();

        public List<string> ListIds { get; set; } = new List<string>();
        public List<string> ListIdsStr { get; set; } = new List<string>();


        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Stamped in UTC, so compare it only with UTC times.
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Targets is not touched here and keeps the empty list from its initializer. The other
        /// lists start empty and the three counters start at zero.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            Config = cfg;
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// The caller's lists are stored by reference, not copied, so the caller's later changes
        /// show here. A null argument leaves that property null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
