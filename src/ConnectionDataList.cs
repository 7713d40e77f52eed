/*
 * Holds parsed connection log events in order, filters them, and derives per-entry statistics and
 * per-account connection intervals from them. ComputeFullStatistics fixes the order:
 * AccountsCount, then ConcurrentConnectionsMax, then GenerateTimeLine, then each entry gets the
 * intervals of the accounts it saw. ConcurrentConnectionsMax must run first because it fills every
 * entry's AccountsTillNow and appends the EndLog entry that later closes open intervals. Cached
 * results use sentinels (int.MinValue, a null timeline, null intervals), and InvalidateProperties
 * clears all of them so the next computation starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.Drawing;

namespace BrideNia {
    /// <summary>
    /// EndLog marks the end of a log segment: filtering never accepts it, its Filtered flag cannot
    /// change, the running counts restart after it, and the timeline force-closes every open
    /// interval at its time.
    /// </summary>
    public enum Status {
        Connected,
        Disconnected,
        CharacterList,
        ValidCredentials,
        InvalidPassword,
        InvalidUsername,
        NewCharacter,
        DeletingCharacter,

        EndLog,

        InactivityDisconnect,
        AccountInUse,

        Encryption,
        Banned,
        AccessDenied,
        InvalidClient,
        GumpCap,
        InvalidGumpResponse,
        Unknown
    }

    /// <summary>
    /// One log event; the constructor fixes the parsed fields, while the concurrent count, account
    /// snapshot and intervals are filled later by the owning ConnectionDataList.
    /// </summary>
    public class ConnectionData {

        /// <summary>
        /// Shared by every instance in every list, so IDs rise across all lists in construction
        /// order.
        /// </summary>
        private static ulong count;

        #region Fields
        private DateTime m_Time;
        private IPAddress m_IP;
        private string m_Account;
        private Status m_Status;
        private string m_Line;
        private string m_ActionText;
        private ulong m_ID;
        #endregion
        #region Extra Fields not first time values - as user
        /// <summary>
        /// Number of connections still open when this entry was reached, as counted by
        /// ConnectionDataList.ConcurrentConnectionsMax.
        /// </summary>
        private int m_ConcurrentConnectionsTillNow = 0;
        //not first time value!
        private List<string> m_AccountsTillNow = null;
        //not a first time value! - this is if it is succesfull or not, but was entered
        private List<IPTimeLine.TimeInterval> m_Intervals = null;

        private ConnectionDataList m_ConnectionDataList;
        #endregion
        #region Filtered Properties
        /// <summary>
        /// FilterChanged compares the current flag with this stored one; the pair records whether
        /// filtering changed since the last reset.
        /// </summary>
        private bool m_Filtered;
        private bool m_FilteredOld;

        public bool Filtered {
            get { return m_Filtered; }
            set {
                // EndLog entries keep whatever flag they were created with.
                if (value != m_Filtered && m_Status != Status.EndLog)
                    m_Filtered = value; 
            }
        }

        public bool FilterChanged {
            get { return m_Filtered != m_FilteredOld; }
            // Setting false copies the current flag so FilterChanged reads false; setting true
            // stores its opposite so FilterChanged reads true.
            set { m_FilteredOld = (value ? !m_Filtered : m_Filtered); }
        }
        #endregion

        #region Properties
        public DateTime Time { get { return m_Time; } }
        public IPAddress IP { get { return m_IP; } }
        public string Account { get { return m_Account; } }
        public Status Status { get { return m_Status; } }
        public string Line { get { return m_Line; } }
        public string ActionText { get { return m_ActionText; } }
        public ulong ID { get { return m_ID; } }
        public int ConcurrentConnectionsTillNow {
            get { return m_ConcurrentConnectionsTillNow; }
            set { m_ConcurrentConnectionsTillNow = value; }
        }
        public List<string> AccountsTillNow {
            get { return m_AccountsTillNow; }
            set { m_AccountsTillNow = value; }
        }
        public List<IPTimeLine.TimeInterval> Intervals { get { return m_Intervals; } }
        public ConnectionDataList ConnectionDataList { get { return m_ConnectionDataList; } }
        #endregion

        public ConnectionData(ConnectionDataList list, string line, string action, DateTime time, IPAddress ip, string account, Status status) {
            m_ConnectionDataList = list;
            m_Line = line;
            m_ActionText = action;
            m_Time = time;
            m_IP = ip;
            m_Account = account;
            m_Status = status;
            // Post-increment, so the first entry built gets ID 0.
            m_ID = count++;
        }

        /// <summary>
        /// A null list lets ComputeFullStatistics attach intervals again, since it skips entries
        /// whose Intervals is non-null.
        /// </summary>
        public void ResetIntervals() {
            m_Intervals = null;
        }

        public void AddInterval(IPTimeLine.TimeInterval interval) {
            if (m_Intervals == null)
                m_Intervals = new List<IPTimeLine.TimeInterval>();
            m_Intervals.Add(interval);
        }

        /// <summary>
        /// TimeInterval stores lowercase accounts, so the argument is lowered before comparing; the
        /// first interval in insertion order wins, and null comes back when none match or none were
        /// attached.
        /// </summary>
        public IPTimeLine.TimeInterval GetIntervalFor(string account) {
            if (m_Intervals != null)
                foreach (IPTimeLine.TimeInterval i in m_Intervals)
                    if (account.ToLower() == i.Account)
                        return i;
            return null;
        }

        /// <summary>
        /// Each null criterion means no restriction; a non-null array must contain a match, so an
        /// empty array rejects every entry. Both time bounds are inclusive.
        /// </summary>
        public bool FilterValidate(DateTime start, DateTime end, IPAddress[] ips, string[] accounts, bool accRegex, Status[] statuses) {
            if (m_Status == Status.EndLog)
                return false;

            if (m_Time < start)
                return false;

            if (m_Time > end)
                return false;

            bool contains = false;
            if (ips != null) {
                foreach (IPAddress ip in ips) {
                    if (m_IP.Equals(ip)) {
                        contains = true;
                        break; 
                    }
                }
                if (!contains)
                    return false;
            }

            contains = false;
            if (accounts != null) {
                if (accRegex) {
                    Regex r;
                    foreach (string acc in accounts) {
                        // A new case-insensitive Regex is built for each pattern on every call,
                        // and Match succeeds anywhere in the name, so pattern "bob" accepts
                        // "Bobby".
                        r = new Regex(acc, RegexOptions.IgnoreCase);
                        if (r.Match(m_Account).Success) {
                            contains = true;
                            break;
                        }
                    }
                } else {
                    foreach (string acc in accounts) {
                        // Only this entry's account is lowercased, so the caller's names match
                        // only when already lowercase: "bob" matches account "Bob", but "Bob"
                        // never does.
                        if (m_Account.ToLower() == acc) {
                            contains = true;
                            break;
                        }
                    }
                }
                if (!contains)
                    return false;
            }

            contains = false;
            if (statuses != null) {
                foreach (Status status in statuses) {
                    if (m_Status == status) {
                        contains = true;
                        break;
                    }
                }
                if (!contains)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up a localized label per status; EndLog has no case and falls back to the enum
        /// name.
        /// </summary>
        public static string GetStatusString(Status status) {
            switch (status) {
                case Status.CharacterList: return Form1.LocRM.GetString("StatusCharacterList");
                case Status.Connected: return Form1.LocRM.GetString("StatusConnected");
                case Status.DeletingCharacter: return Form1.LocRM.GetString("StatusDeletingCharacter");
                case Status.Disconnected: return Form1.LocRM.GetString("StatusDisconnected");
                case Status.InvalidPassword: return Form1.LocRM.GetString("StatusInvalidPassword");
                case Status.InvalidUsername: return Form1.LocRM.GetString("StatusInvalidUsername");
                case Status.NewCharacter: return Form1.LocRM.GetString("StatusNewCharacter");
                case Status.ValidCredentials: return Form1.LocRM.GetString("StatusValidCredentials");
                case Status.InactivityDisconnect: return Form1.LocRM.GetString("StatusInactivityDisconnect");
                case Status.AccountInUse: return Form1.LocRM.GetString("StatusAccountInUse");
                case Status.Encryption: return Form1.LocRM.GetString("StatusEncryption");
                case Status.Unknown: return Form1.LocRM.GetString("StatusUnknown");
                case Status.Banned: return Form1.LocRM.GetString("StatusBanned");
                case Status.AccessDenied: return Form1.LocRM.GetString("StatusAccessDenied");
                case Status.InvalidClient: return Form1.LocRM.GetString("StatusInvalidClient");
                case Status.GumpCap: return Form1.LocRM.GetString("StatusGumpCap");
                case Status.InvalidGumpResponse: return Form1.LocRM.GetString("StatusInvalidGumpResponse");
                default: return status.ToString();
            }
        }
    }

    /// <summary>
    /// Running counts and interval pairing walk the list in order, so entries are expected in log
    /// order with EndLog between segments.
    /// </summary>
    public class ConnectionDataList : List<ConnectionData> {
        #region Statistics
        /// <summary>
        /// int.MinValue means not computed yet; both getters fill their value on first read.
        /// </summary>
        private int m_AccountsCount = int.MinValue;
        private int m_ConcurrentConnectionsMax = int.MinValue;
        #endregion

        #region LogIPTimeLine
        private IPTimeLine m_TimeLine = null;
        #endregion

        #region Properties
        public IPTimeLine TimeLine { get { return m_TimeLine; } }
        public bool TimeLineGenerated { get { return (m_TimeLine != null); } }
        #endregion

        public void ComputeFullStatistics() {
            // The discards force the lazy getters; ConcurrentConnectionsMax also fills
            // AccountsTillNow and may append the EndLog entry the timeline needs.
            _ = AccountsCount;
            _ = ConcurrentConnectionsMax;
            GenerateTimeLine();
            int accountsTillNowCount;
            int j;
            IPTimeLine.TimeInterval interval; 
            foreach (ConnectionData data in this) {
                // Entries that already hold intervals are skipped, so a repeated call adds no
                // duplicates; the appended EndLog entry has no snapshot and is skipped too.
                if (data.AccountsTillNow != null && data.Intervals == null) {
                    accountsTillNowCount = data.AccountsTillNow.Count;
                    for (j = 0; j < accountsTillNowCount; j++) {
                        // Open intervals end at DateTime.MinValue and so never contain a real
                        // time; only intervals closed by a disconnect or by EndLog can be
                        // attached.
                        interval = m_TimeLine.GetIntervalFor(data.AccountsTillNow[j], data.Time);
                        if (interval != null)
                            data.AddInterval(interval);
                    }
                }
            }
        }

        /// <summary>
        /// Counts distinct non-empty accounts, ignoring case: "Bob", "bob" and "" give 1.
        /// </summary>
        public int AccountsCount {
            get {
                if (m_AccountsCount == int.MinValue) {
                    m_AccountsCount = 0;
                    Dictionary<string, bool> accounts = new Dictionary<string, bool>();
                    string name;
                    foreach (ConnectionData data in this) {
                        name = data.Account.ToLower();
                        if (name != string.Empty && !accounts.ContainsKey(name)) {
                            accounts[name] = true;
                            m_AccountsCount++;
                        }
                    }
                    accounts.Clear();
                }
                return m_AccountsCount;
            }
        }

        /// <summary>
        /// Connected adds one to the running count and Disconnected takes one off, so Connected,
        /// Connected, Disconnected gives a maximum of 2 with the third entry seeing 1. Other events
        /// with a named account, except bad username or password, add that account to the running
        /// set.
        /// </summary>
        public int ConcurrentConnectionsMax {
            get {
                if (m_ConcurrentConnectionsMax == int.MinValue) {
                    List<string> accounts = new List<string>(0);
                    int current = 0;
                    m_ConcurrentConnectionsMax = 0;
                    string lowerName;
                    foreach (ConnectionData data in this) {
                        if (data.Status == Status.Connected) {
                            current++;
                            if (current > m_ConcurrentConnectionsMax)
                                m_ConcurrentConnectionsMax = current;
                        } else if (data.Status == Status.Disconnected) {                            
                            // The set holds no duplicates, so one Remove drops the account; a
                            // disconnect with an empty account removes nothing but still lowers
                            // the count.
                            accounts.Remove(data.Account.ToLower());
                            current--;
                        } else if (data.Account != string.Empty && data.Status != Status.InvalidPassword && data.Status != Status.InvalidUsername) {
                            lowerName = data.Account.ToLower();
                            if (!accounts.Contains(lowerName))
                                accounts.Add(lowerName);
                        }
                        // Each entry gets its own copy of the set, so later changes do not alter
                        // earlier snapshots; an EndLog entry instead restarts both the set and the
                        // count for the next segment.
                        if (data.Status != Status.EndLog) {
                            data.ConcurrentConnectionsTillNow = current;
                            data.AccountsTillNow = new List<string>(accounts);
                        } else {
                            accounts.Clear();
                            current = 0;
                        }
                    }
                    // Appends an EndLog entry at Form1.LogEnd when the list does not already end
                    // with one, so GenerateTimeLine can close intervals still open at the end.
                    // This runs after the loop, so the list is not changed while being enumerated.
                    if (Count > 0) {
                        ConnectionData last = this[Count - 1];
                        if (last.Status != Status.EndLog) {
                            ConnectionData newLast = new ConnectionData(this, string.Empty, string.Empty, Form1.LogEnd, IPAddress.Any, string.Empty, Status.EndLog);
                            Add(newLast);
                        }
                    }
                }
                return m_ConcurrentConnectionsMax;
            }
        }

        /// <summary>
        /// The loop keeps going after the first change so every entry's flag is reset; a second
        /// read with no new filtering returns false.
        /// </summary>
        public bool FilterUpdatedTestAndReset {
            get {
                bool retValue = false;
                foreach (ConnectionData data in this) {
                    if (!retValue && data.FilterChanged)
                        retValue = true;
                    data.FilterChanged = false;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Pairs logins with disconnects per account, ignoring case. ValidCredentials or
        /// CharacterList opens an interval; Disconnected closes that account's earliest open
        /// interval or, if none is open, waits in pending. A login whose account has a pending
        /// disconnect tries the interval from the login time to that disconnect time: a 10:05
        /// disconnect followed by a 10:00 login gives 10:00–10:05 and clears the pending entry,
        /// while a 10:10 login fails the check, opens an interval and leaves the disconnect
        /// pending.
        /// </summary>
        public void GenerateTimeLine() {
            // A built timeline is reused; InvalidateProperties clears it so the list can be
            // rebuilt.
            if (TimeLineGenerated) //has been already generated
                return;
            m_TimeLine = new IPTimeLine(this);
            List<ConnectionData> pending = new List<ConnectionData>();
            bool found;
            ConnectionData lastOpen;
            int i;

            foreach (ConnectionData cur in this) {
                if (cur.Account != string.Empty) {
                    if (cur.Status == Status.ValidCredentials || cur.Status == Status.CharacterList) {
                        found = false; lastOpen = null; i = 0;
                        for (; i < pending.Count; i++) {
                            lastOpen = pending[i];
                            if (cur.Account.ToLower() == lastOpen.Account.ToLower()) {
                                found = true;
                                break;
                            }
                        }
                        if (found) {
                            if (m_TimeLine.TryAddInterval(cur.Account, cur.Time, lastOpen.Time))
                                pending.RemoveAt(i);
                            else 
                                m_TimeLine.AddOpenInterval(cur.Account, cur.Time);
                        } else {
                            m_TimeLine.AddOpenInterval(cur.Account, cur.Time);
                        }
                    } else if (cur.Status == Status.Disconnected) {
                        if (!m_TimeLine.CloseInterval(cur.Account, cur.Time))
                            pending.Add(cur);
                    }
                } else if (cur.Status == Status.EndLog) {
                    // The EndLog entry has an empty account, so only this branch sees it; it ends
                    // every interval still open at its time.
                    m_TimeLine.CloseAllIntervals(cur.Time);
                }
            }
        }

        /// <summary>
        /// Call after changing the list; AccountsTillNow and concurrent counts are left in place
        /// until ConcurrentConnectionsMax overwrites them.
        /// </summary>
        public void InvalidateProperties() {
            m_AccountsCount = int.MinValue;
            m_ConcurrentConnectionsMax = int.MinValue;
            m_TimeLine = null;
            foreach (ConnectionData data in this)
                data.ResetIntervals();
        }
    }

    /// <summary>
    /// Contract for items drawn on a Gantt view: a visibility test against bounds, then drawing
    /// against a GanttTimeLine.
    /// </summary>
    public interface IGanttDrawable {
        bool IsVisible(RectangleF bounds);
        void Draw(Graphics g, GanttTimeLine timeLine);
    }

    /// <summary>
    /// Stores the connection intervals built from one ConnectionDataList, in insertion order.
    /// </summary>
    public class IPTimeLine {
        #region Fields
        private ConnectionDataList m_ConnectionDataList;
        private readonly List<TimeInterval> m_TimeIntervals;
        #endregion

        /// <summary>
        /// The sentinels mean not computed; after the first non-empty read the value is cached, so
        /// intervals added or closed later do not change it.
        /// </summary>
        private DateTime m_FirstEvent = DateTime.MaxValue;
        private DateTime m_LastEvent = DateTime.MinValue;

        #region Properties
        public ConnectionDataList ConnectionDataList { get { return m_ConnectionDataList; } }
        public int IntervalsCount { get { return ((m_TimeIntervals == null) ? 0 : m_TimeIntervals.Count); } }
        public List<TimeInterval> TimeIntervals { get { return m_TimeIntervals; } }

        public DateTime FirstEvent {
            get {
                if (m_FirstEvent != DateTime.MaxValue)
                    return m_FirstEvent;
                if (m_TimeIntervals == null || m_TimeIntervals.Count == 0)
                    return DateTime.MaxValue;
                foreach (TimeInterval i in m_TimeIntervals) {
                    if (m_FirstEvent > i.Start)
                        m_FirstEvent = i.Start;
                }
                return m_FirstEvent;
            }
        }

        public DateTime LastEvent {
            get {
                if (m_LastEvent != DateTime.MinValue)
                    return m_LastEvent;
                if (m_TimeIntervals == null || m_TimeIntervals.Count == 0)
                    return DateTime.MinValue;
                // Open intervals end at DateTime.MinValue and never raise the maximum.
                foreach (TimeInterval i in m_TimeIntervals) {
                    if (m_LastEvent < i.End)
                        m_LastEvent = i.End;
                }
                return m_LastEvent;
            }
        }
        #endregion

        public IPTimeLine(ConnectionDataList list) {
            m_ConnectionDataList = list;
            m_TimeIntervals = new List<TimeInterval>(0);
        }

        /// <summary>
        /// Rejects reversed ranges so a disconnect earlier than the login cannot form an interval.
        /// </summary>
        public bool TryAddInterval(string account, DateTime start, DateTime end) {
            if (end < start)
                return false;
            m_TimeIntervals.Add(new TimeInterval(account, start, end));
            return true;
        }

        public void AddOpenInterval(string account, DateTime start) {
            m_TimeIntervals.Add(new TimeInterval(account, start));
        }

        public bool CloseInterval(string account, DateTime end) {
            bool ok = false;
            foreach (TimeInterval i in m_TimeIntervals)
                if (ok = i.TryClose(account, end))
                    break;
            return ok;
        }

        public void CloseAllIntervals(DateTime end) {
            foreach (TimeInterval i in m_TimeIntervals)
                i.ForceClose(end);
        }

        /// <summary>
        /// Both bounds are inclusive, and the first matching interval in insertion order is
        /// returned.
        /// </summary>
        public TimeInterval GetIntervalFor(string account, DateTime time) {
            foreach (TimeInterval interval in m_TimeIntervals) {
                if (interval.Account == account.ToLower()) {
                    if (interval.ContainsTime(time))
                        return interval;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches on exact equality with either Start or End, chosen by start, instead of
        /// containment.
        /// </summary>
        public TimeInterval GetIntervalFor(string account, DateTime time, bool start) {
            foreach (TimeInterval i in m_TimeIntervals)
                if (i.Account == account.ToLower())
                    if (start ? (i.Start == time) : (i.End == time))
                        return i;
            return null;
        }

        /// <summary>
        /// Account is always stored lowercase; an End of DateTime.MinValue marks the interval as
        /// still open.
        /// </summary>
        public class TimeInterval {
            private string m_Account;
            private DateTime m_Start;
            private DateTime m_End;

            public string Account { get { return m_Account; } }
            public DateTime Start { get { return m_Start; } }
            public DateTime End { get { return m_End; } }
            /// <summary>
            /// Open intervals report zero length instead of a negative span.
            /// </summary>
            public TimeSpan Length { get { return IsOpen ? TimeSpan.Zero : m_End - m_Start; } }
            public bool IsOpen { get { return m_End == DateTime.MinValue; } }

            public TimeInterval(string account, DateTime start, DateTime end) {
                m_Account = account.ToLower();
                m_Start = start;
                m_End = end;
            }

            public TimeInterval(string account, DateTime start) {
                m_Account = account.ToLower();
                m_Start = start;
                m_End = DateTime.MinValue;
            }

            /// <summary>
            /// Closes only an open interval for the same account, ignoring case; an already closed
            /// one is left alone and false comes back.
            /// </summary>
            public bool TryClose(string account, DateTime end) {
                if (IsOpen && m_Account == account.ToLower()) {
                    m_End = end;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Ends an open interval regardless of account; closed intervals keep their end.
            /// </summary>
            public void ForceClose(DateTime end) {
                if (IsOpen)
                    m_End = end;
            }

            public bool ContainsTime(DateTime time) { return (time >= m_Start && time <= m_End); }

            /// <summary>
            /// Joins non-zero days, hours, minutes and seconds with a localized separator whose
            /// resource value has underscores trimmed; zero parts are skipped, so zero length
            /// yields an empty string. Tenths come from milliseconds divided by 100: 1.25 s gives
            /// seconds 1 and tenth 2, and one day plus five minutes gives days, separator, minutes.
            /// </summary>
            public string GetLengthString(bool shortNames) {
                TimeSpan len = Length;
                int days = len.Days;
                int hours = len.Hours;
                int minutes = len.Minutes;
                int seconds = len.Seconds;
                int tenth =  len.Milliseconds / 100;
                string retValue = string.Empty;

                if (days > 0) {
                    if (shortNames)
                        retValue += string.Format(Form1.LocRM.GetString("daysShortFormat"), days);
                    else
                        if (days == 1)
                            retValue += Form1.LocRM.GetString("daysLongFormat_Singular");
                        else
                            retValue += string.Format(Form1.LocRM.GetString("daysLongFormat_Plural"), days);
                }

                if (hours > 0) {
                    if (days > 0)
                        retValue += Form1.LocRM.GetString("localizedSpaceBetweenWords").Trim('_');
                    if (shortNames)
                        retValue += string.Format(Form1.LocRM.GetString("hoursShortFormat"), hours);
                    else
                        if (hours == 1)
                            retValue += Form1.LocRM.GetString("hoursLongFormat_Singular");
                        else
                            retValue += string.Format(Form1.LocRM.GetString("hoursLongFormat_Plural"), hours);
                }

                if (minutes > 0) {
                    if (days > 0 || hours > 0)
                        retValue += Form1.LocRM.GetString("localizedSpaceBetweenWords").Trim('_');
                    if (shortNames)
                        retValue += string.Format(Form1.LocRM.GetString("minutesShortFormat"), minutes);
                    else
                        if (minutes == 1)
                            retValue += Form1.LocRM.GetString("minutesLongFormat_Singular");
                        else
                            retValue += string.Format(Form1.LocRM.GetString("minutesLongFormat_Plural"), minutes);
                }

                // Seconds are written when either whole seconds or tenths are present, so 0.3 s
                // still shows.
                if (seconds > 0 || tenth > 0 ) {
                    if (days > 0 || hours > 0 || minutes > 0)
                        retValue += Form1.LocRM.GetString("localizedSpaceBetweenWords").Trim('_');
                    if (shortNames)
                        retValue += string.Format(Form1.LocRM.GetString("secondsShortFormat"), seconds, tenth);
                    else
                        if (seconds == 1 && tenth == 0)
                            retValue += Form1.LocRM.GetString("secondsLongFormat_Singular");
                        else
                            retValue += string.Format(Form1.LocRM.GetString("secondsLongFormat_Plural"), seconds, tenth);
                }

                return retValue;
            }

            /// <summary>
            /// Tooltip text: the start line always, then end and length lines only once the
            /// interval is closed.
            /// </summary>
            public override string ToString() {
                string retValue = string.Format(Form1.LocRM.GetString("startConnectionToolTip"), m_Start.ToLongDateString(), m_Start.ToLongTimeString()) + "\r\n";
                if (!IsOpen) {
                    retValue += string.Format(Form1.LocRM.GetString("endConnectionToolTip"), m_End.ToLongDateString(), m_End.ToLongTimeString()) + "\r\n";
                    retValue += string.Format(Form1.LocRM.GetString("lengthConnectionToolTip"), GetLengthString(false));
                }
                return retValue;
            }
        }
    }
}
