using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Media;

namespace FootballStats
{
    // Storage of settings, matches, players and events in the SQLite file data.db
    // in %AppData%\GaaProstats (on Linux: $XDG_CONFIG_HOME/GaaProstats, or ~/.config/GaaProstats).
    // Everything that names a WPF type (brushes, colours, Window1, SharedEditing) sits in small
    // methods that only run when there is something of that kind to handle.
    public class DataStorage
    {
        public static int seQueueLastPeekId = -1;

        private static readonly object dbLock = new object();
        private static SQLiteConnection conn = null;
        private static Dictionary<string, string> settings = null;
        private static List<Match> matches = null;
        private static List<MatchEvent> events = null;
        private const char pageSeparator = '\t';

        private static readonly string[] matchColumns = { "team1", "team2", "team1Color", "team2Color", "team1Left", "duration", "realDuration",
            "location", "competition", "comment", "matchDate", "gameType", "video1", "video1b", "video1c", "video2", "video2b", "video2c",
            "firstHalfStart", "secondHalfStart", "firstHalfStartB", "secondHalfStartB", "firstHalfStartC", "secondHalfStartC",
            "firstHalfDuration", "customPages1", "customPages2", "timeLimitInSeconds" };
        private static readonly string[] eventColumns = { "playerName", "team", "anType", "eType", "eSubType", "ts", "ts2", "eNotCount",
            "pitchX", "pitchY", "matchId" };
        // The tables and columns that updates from other computers may change (execQuerySE).
        private static readonly Dictionary<string, string[]> sharedColumns = new Dictionary<string, string[]> {
            { "matches", matchColumns.Concat(new string[] { "id", "localId" }).ToArray() }, { "matchEvents", eventColumns.Concat(new string[] { "id" }).ToArray() },
            { "players", new string[] { "matchId", "teamIdx", "playerName", "timePlayed" } } };
        // A piece of text as sqlLiteral writes it: quoted, with '' for ', or char(n).
        private const string sharedText = @"'((?:[^']|'')*)'|char\(([0-9]+)\)";
        // A value as sqlLiteral and SharedEditing.shareMatch write it: null, an integer, or pieces of text joined with ||.
        private const string sharedValue = @"(?:null|-?[0-9]+|(?:" + sharedText + @")(?:\|\|(?:" + sharedText + @"))*)";
        // One statement of the forms that saveMatch, saveEvent, deleteEvent and SharedEditing send, then ";" or the end.
        private static readonly Regex sharedStatement = new Regex(@"\G(?:(?<update>update (?<table>matches|matchEvents) set (?<col>\w+)=(?<val>" + sharedValue + @")(?:,(?<col>\w+)=(?<val>" + sharedValue +
            @"))* where (?<where>id)=(?<val>-?[0-9]+))|(?<delete>delete from (?<table>matchEvents|players) where (?<where>id|matchId)=(?<val>-?[0-9]+))|" +
            @"insert into (?<table>matches|matchEvents|players) \((?<col>\w+)(?:,(?<col>\w+))*\) values \((?<val>" + sharedValue + @")(?:,(?<val>" + sharedValue + @"))*\))(?:;|\z)");

        private static string getDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "GaaProstats");
        }

        private static string getDataFile()
        {
            return Path.Combine(getDataFolder(), "data.db");
        }

        public static void backupStorage()
        {
            string file = getDataFile();
            if (File.Exists(file))
            {
                try
                {
                    File.Copy(file, file + ".bak", true);
                }
                catch (IOException)
                {
                }
            }
        }

        // Opens the database, creating folder, file and tables when absent. Called by Window1, and by any access before that.
        public static void openStorage()
        {
            lock (dbLock)
            {
                if (conn != null)
                {
                    return;
                }
                Directory.CreateDirectory(getDataFolder());
                SQLiteConnection c = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = getDataFile() }.ToString());
                c.Open();
                conn = c;
                execute("create table if not exists settings (name text primary key, value text)");
                execute("create table if not exists matches (id integer primary key, localId integer, team1 text, team2 text, team1Color text, team2Color text, " +
                    "team1Left integer, duration integer, realDuration integer, location text, competition text, comment text, matchDate text, gameType integer, " +
                    "video1 text, video1b text, video1c text, video2 text, video2b text, video2c text, firstHalfStart integer, secondHalfStart integer, " +
                    "firstHalfStartB integer, secondHalfStartB integer, firstHalfStartC integer, secondHalfStartC integer, firstHalfDuration integer, " +
                    "customPages1 text, customPages2 text, timeLimitInSeconds integer)");
                execute("create table if not exists players (matchId integer, teamIdx integer, playerName text, timePlayed integer)");
                execute("create table if not exists matchEvents (id integer primary key, playerName text, team text, anType integer, eType text, eSubType text, " +
                    "ts text, ts2 text, eNotCount text, pitchX integer, pitchY integer, matchId integer)");
                execute("create table if not exists seQueue (id integer primary key autoincrement, url text)");
                settings = new Dictionary<string, string>();
                using (SQLiteCommand cmd = command("select name, value from settings"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        settings[toStr(r["name"])] = toStr(r["value"]) ?? "";
                    }
                }
                if (toInt(scalar("select count(*) from matches")) == 0)
                {
                    saveMatch(newFirstMatch());
                }
            }
        }

        // The match Window1 opens when none is stored (as MatchDetails makes a new one).
        private static Match newFirstMatch()
        {
            Match m = new Match { team1 = "Team 1", team2 = "Team 2", duration = 70, realDuration = 70, firstHalfDuration = 35, matchDate = DateTime.Today,
                gameType = Match.GameTypeEnum.MensFootball, location = "", competition = "", comment = "",
                video1 = "", video1b = "", video1c = "", video2 = "", video2b = "", video2c = "" };
            m.customPages1 = Enumerable.Range(1, 10).Select(i => "<Page " + i + ">").ToList();
            m.customPages2 = m.customPages1.ToList();
            m.firstHalfStart = 0;
            m.secondHalfStart = 100000; // after video2, whose setter changes it
            return m;
        }

        // ---------- settings ----------

        public static string getSetting(string name, object defaultValue = null)
        {
            lock (dbLock)
            {
                openStorage();
                string value;
                if (settings.TryGetValue(name, out value))
                {
                    return value;
                }
            }
            return defaultValue == null ? "" : Convert.ToString(defaultValue);
        }

        public static bool getSettingBoolean(string name, bool defaultValue = false)
        {
            string value = getSetting(name, "").Trim().ToLowerInvariant();
            if (value == "yes" || value == "true" || value == "1")
            {
                return true;
            }
            if (value == "no" || value == "false" || value == "0")
            {
                return false;
            }
            return defaultValue;
        }

        public static void saveSetting(string name, string value)
        {
            lock (dbLock)
            {
                openStorage();
                execute("insert or replace into settings (name, value) values (@p0, @p1)", name, value ?? "");
                settings[name] = value ?? "";
            }
        }

        public static void saveSettingBoolean(string name, bool value)
        {
            saveSetting(name, value ? "yes" : "no");
        }

        // ---------- matches ----------

        public static List<Match> getAllMatches(bool reload = false)
        {
            lock (dbLock)
            {
                if (matches != null && !reload)
                {
                    return matches;
                }
                List<Match> list = new List<Match>();
                using (SQLiteCommand cmd = command("select * from matches order by id"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        list.Add(readMatch(r));
                    }
                }
                using (SQLiteCommand cmd = command("select matchId, teamIdx, playerName, timePlayed from players order by rowid"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        Match m = list.Find(x => x.id == toInt(r["matchId"]));
                        if (m != null)
                        {
                            (toInt(r["teamIdx"]) == 0 ? m.playersTeam1 : m.playersTeam2).Add(new PlayerInTeam(toStr(r["playerName"]), toInt(r["timePlayed"])));
                        }
                    }
                }
                matches = list;
                return matches;
            }
        }

        public static Match getMatch(int id)
        {
            return getAllMatches(false).Find(m => m.id == id);
        }

        public static Match getMatchByLocalId(int localId)
        {
            return getAllMatches(false).Find(m => m.localId == localId);
        }

        public static int getNewMatchLocalId()
        {
            lock (dbLock)
            {
                return toInt(scalar("select coalesce(max(localId), 0) + 1 from matches"));
            }
        }

        private static Match readMatch(SQLiteDataReader r)
        {
            Match m = new Match();
            m.id = toInt(r["id"]);
            m.localId = toInt(r["localId"]);
            m.team1 = toStr(r["team1"]);
            m.team2 = toStr(r["team2"]);
            string color1 = toStr(r["team1Color"]);
            string color2 = toStr(r["team2Color"]);
            if (!string.IsNullOrEmpty(color1) || !string.IsNullOrEmpty(color2))
            {
                try
                {
                    setTeamBrushes(m, color1, color2);
                }
                catch (FileNotFoundException)
                {
                    // no WPF here (tests on Linux): the brushes stay null
                }
            }
            m.team1Left = toInt(r["team1Left"]);
            m.duration = toInt(r["duration"]);
            m.realDuration = toInt(r["realDuration"]);
            m.location = toStr(r["location"]);
            m.competition = toStr(r["competition"]);
            m.comment = toStr(r["comment"]);
            DateTime date;
            if (DateTime.TryParse(toStr(r["matchDate"]), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date))
            {
                m.matchDate = date;
            }
            m.gameType = (Match.GameTypeEnum)toInt(r["gameType"]);
            m.video1 = toStr(r["video1"]);
            m.video1b = toStr(r["video1b"]);
            m.video1c = toStr(r["video1c"]);
            m.video2 = toStr(r["video2"]); // before secondHalfStart: this setter changes secondHalfStart
            m.video2b = toStr(r["video2b"]);
            m.video2c = toStr(r["video2c"]);
            m.firstHalfStart = toInt(r["firstHalfStart"]);
            m.secondHalfStart = toInt(r["secondHalfStart"]);
            m.firstHalfStartB = toInt(r["firstHalfStartB"]);
            m.secondHalfStartB = toInt(r["secondHalfStartB"]);
            m.firstHalfStartC = toInt(r["firstHalfStartC"]);
            m.secondHalfStartC = toInt(r["secondHalfStartC"]);
            m.firstHalfDuration = toInt(r["firstHalfDuration"]);
            m.customPages1 = splitPages(toStr(r["customPages1"]));
            m.customPages2 = splitPages(toStr(r["customPages2"]));
            m.timeLimitInSeconds = toInt(r["timeLimitInSeconds"]);
            return m;
        }

        private static object[] matchValues(Match m)
        {
            // A brush can only exist once WPF is loaded; before that, the brush fields are not even read.
            string[] colors = wpfLoaded("PresentationCore") ? getTeamBrushTexts(m) : new string[] { "", "" };
            return new object[] { m.team1, m.team2, colors[0], colors[1],
                m.team1Left, m.duration, m.realDuration, m.location, m.competition, m.comment, m.matchDate.ToString("o", CultureInfo.InvariantCulture),
                (int)m.gameType, m.video1, m.video1b, m.video1c, m.video2, m.video2b, m.video2c, m.firstHalfStart, m.secondHalfStart,
                m.firstHalfStartB, m.secondHalfStartB, m.firstHalfStartC, m.secondHalfStartC, m.firstHalfDuration,
                joinPages(m.customPages1), joinPages(m.customPages2), m.timeLimitInSeconds };
        }

        // Inserts a new match (id == -1; gives it its id and localId) or updates it, players included.
        public static void saveMatch(Match m)
        {
            object[] values;
            lock (dbLock)
            {
                List<Match> list = getAllMatches(false);
                values = matchValues(m);
                using (SQLiteTransaction tr = conn.BeginTransaction())
                {
                    if (m.id == -1 || execute("update matches set " + assignments(matchColumns) + " where id=" + m.id, values) == 0)
                    {
                        if (m.id == -1 || m.localId <= 0)
                        {
                            m.localId = getNewMatchLocalId();
                        }
                        if (m.id == -1)
                        {
                            m.id = newId("matches");
                        }
                        execute("insert into matches (id, localId, " + string.Join(",", matchColumns) + ") values (" + m.id +
                            ", @p" + values.Length + ", " + placeholders(values.Length) + ")", values.Concat(new object[] { m.localId }).ToArray());
                    }
                    execute("delete from players where matchId=@p0", m.id);
                    foreach (Tuple<int, PlayerInTeam> pl in playersOf(m))
                    {
                        execute("insert into players (matchId, teamIdx, playerName, timePlayed) values (@p0, @p1, @p2, @p3)", m.id, pl.Item1, pl.Item2.playerName, pl.Item2.timePlayed);
                    }
                    tr.Commit();
                }
                keepInCache(list, m, x => x.id == m.id);
            }
            if (getSettingBoolean("sharedEditing"))
            {
                string sql = "update matches set " + literalAssignments(matchColumns, values) + " where id=" + m.id + ";delete from players where matchId=" + m.id;
                foreach (Tuple<int, PlayerInTeam> pl in playersOf(m))
                {
                    sql += ";insert into players (matchId,teamIdx,playerName,timePlayed) values (" + m.id + "," + pl.Item1 + "," + sqlLiteral(pl.Item2.playerName) + "," + pl.Item2.timePlayed + ")";
                }
                shareUpdate("m" + m.id, sql);
            }
        }

        private static List<Tuple<int, PlayerInTeam>> playersOf(Match m)
        {
            return (m.playersTeam1 ?? new List<PlayerInTeam>()).Select(pl => Tuple.Create(0, pl))
                .Concat((m.playersTeam2 ?? new List<PlayerInTeam>()).Select(pl => Tuple.Create(1, pl))).ToList();
        }

        // Deletes every match (players included) and every event, then stores and returns a fresh first match, as for a new database.
        public static Match eraseData()
        {
            lock (dbLock)
            {
                openStorage();
                execute("delete from matchEvents");
                execute("delete from players");
                execute("delete from matches");
                getAllEvents(false).Clear();
                getAllMatches(false).Clear();
            }
            Match m = newFirstMatch();
            saveMatch(m);
            return m;
        }

        // The colour of the team in the most recent stored match where it has one; black otherwise.
        public static Color getTeamColor(string teamName)
        {
            if (!string.IsNullOrEmpty(teamName))
            {
                foreach (Match m in getAllMatches(false).OrderByDescending(x => x.matchDate).ThenByDescending(x => x.id))
                {
                    SolidColorBrush brush = (m.team1 == teamName ? m.team1Color : (m.team2 == teamName ? m.team2Color : null)) as SolidColorBrush;
                    if (brush != null)
                    {
                        return brush.Color;
                    }
                }
            }
            return Colors.Black;
        }

        // ---------- events ----------

        public static List<MatchEvent> getAllEvents(bool reload = false)
        {
            lock (dbLock)
            {
                if (events != null && !reload)
                {
                    return events;
                }
                List<MatchEvent> list = new List<MatchEvent>();
                using (SQLiteCommand cmd = command("select * from matchEvents order by id"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        MatchEvent ev = new MatchEvent();
                        ev.id = toInt(r["id"]);
                        ev.player = toStr(r["playerName"]) ?? "";
                        ev.team = toStr(r["team"]) ?? "";
                        ev.anType = toInt(r["anType"]);
                        ev.eType = toStr(r["eType"]) ?? "";
                        ev.subType = toStr(r["eSubType"]) ?? "";
                        ev.timeInVideo = new MatchEventTimestamp(toStr(r["ts"]) ?? "");
                        ev.timeOfEnd = new MatchEventTimestamp(toStr(r["ts2"]) ?? "");
                        ev.notCountReason = toStr(r["eNotCount"]) ?? "";
                        ev.pitchX = toInt(r["pitchX"]);
                        ev.pitchY = toInt(r["pitchY"]);
                        ev.matchId = toInt(r["matchId"]);
                        list.Add(ev);
                    }
                }
                events = list;
                return events;
            }
        }

        // Inserts a new event (id == -1; gives it its id) or updates it; then Window1.wndMain.lastEventId = ev.id.
        public static void saveEvent(MatchEvent ev)
        {
            object[] values;
            lock (dbLock)
            {
                List<MatchEvent> list = getAllEvents(false);
                values = new object[] { ev.player, ev.team, ev.anType, ev.eType, ev.subType,
                    ev.timeInVideo == null ? "" : ev.timeInVideo.getEncodedTimeString(), ev.timeOfEnd == null ? "" : ev.timeOfEnd.getEncodedTimeString(),
                    ev.notCountReason, ev.pitchX, ev.pitchY, ev.matchId };
                if (ev.id == -1 || execute("update matchEvents set " + assignments(eventColumns) + " where id=" + ev.id, values) == 0)
                {
                    if (ev.id == -1)
                    {
                        ev.id = newId("matchEvents");
                    }
                    execute("insert into matchEvents (id, " + string.Join(",", eventColumns) + ") values (" + ev.id + ", " + placeholders(values.Length) + ")", values);
                }
                keepInCache(list, ev, x => x.id == ev.id);
            }
            if (getSettingBoolean("sharedEditing"))
            {
                shareUpdate(ev.id.ToString(), "update matchEvents set " + literalAssignments(eventColumns, values) + " where id=" + ev.id);
            }
            if (wpfLoaded("PresentationFramework"))
            {
                setLastEventId(ev.id);
            }
        }

        public static void deleteEvent(MatchEvent ev)
        {
            lock (dbLock)
            {
                List<MatchEvent> list = getAllEvents(false);
                execute("delete from matchEvents where id=@p0", ev.id);
                list.RemoveAll(x => x == ev || x.id == ev.id);
            }
            if (getSettingBoolean("sharedEditing"))
            {
                shareUpdate(ev.id.ToString(), "delete from matchEvents where id=" + ev.id);
            }
        }

        // ---------- shared editing ----------

        public static void seQueueAdd(string url)
        {
            lock (dbLock)
            {
                openStorage();
                execute("insert into seQueue (url) values (@p0)", url);
            }
        }

        // The oldest queued url ("" when the queue is empty); its row id goes to seQueueLastPeekId.
        public static string seQueuePeek()
        {
            lock (dbLock)
            {
                openStorage();
                seQueueLastPeekId = -1;
                using (SQLiteCommand cmd = command("select id, url from seQueue order by id limit 1"))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        seQueueLastPeekId = toInt(r["id"]);
                        return toStr(r["url"]) ?? "";
                    }
                }
                return "";
            }
        }

        public static void seQueueRemove(int id)
        {
            lock (dbLock)
            {
                openStorage();
                execute("delete from seQueue where id=@p0", id);
            }
        }

        // Runs SQL received from another computer, with its values as parameters, when all its statements are of the forms that are shared
        // (sharedStatements); errors are ignored and nothing is sent on.
        public static void execQuerySE(string sql)
        {
            lock (dbLock)
            {
                openStorage();
                try
                {
                    foreach (Tuple<string, object[]> statement in sharedStatements(sql))
                    {
                        execute(statement.Item1, statement.Item2);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        // The statements of an update from another computer, each as SQL with parameters and its values; a FormatException
        // when one is not of a shared form (sharedStatement) or names a table or column that is not shared.
        private static List<Tuple<string, object[]>> sharedStatements(string sql)
        {
            List<Tuple<string, object[]>> list = new List<Tuple<string, object[]>>();
            for (int pos = 0; pos < sql.Length; )
            {
                System.Text.RegularExpressions.Match st = sharedStatement.Match(sql, pos);
                string table = st.Groups["table"].Value, where = st.Groups["where"].Value;
                string[] columns = st.Groups["col"].Captures.Cast<Capture>().Select(c => c.Value).ToArray();
                object[] values = st.Groups["val"].Captures.Cast<Capture>().Select(c => fromSqlLiteral(c.Value)).ToArray();
                if (!st.Success || !columns.Concat(new string[] { where }).All(c => c == "" || sharedColumns[table].Contains(c)) ||
                    (!st.Groups["update"].Success && !st.Groups["delete"].Success && columns.Length != values.Length))
                {
                    throw new FormatException("not a shared update: " + sql.Substring(pos));
                }
                list.Add(Tuple.Create(st.Groups["update"].Success ? "update " + table + " set " + assignments(columns) + " where " + where + "=@p" + columns.Length :
                    st.Groups["delete"].Success ? "delete from " + table + " where " + where + "=@p0" :
                    "insert into " + table + " (" + string.Join(",", columns) + ") values (" + placeholders(values.Length) + ")", values));
                pos += st.Length;
            }
            return list;
        }

        // The value of a literal of sharedValue's forms.
        private static object fromSqlLiteral(string literal)
        {
            long number;
            if (literal == "null")
            {
                return null;
            }
            if (long.TryParse(literal, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return string.Concat(Regex.Matches(literal, sharedText).Cast<System.Text.RegularExpressions.Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value.Replace("''", "'") : ((char)int.Parse(m.Groups[2].Value)).ToString()));
        }

        // ---------- helpers ----------

        private static SQLiteCommand command(string sql, params object[] values)
        {
            openStorage();
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private static int execute(string sql, params object[] values)
        {
            using (SQLiteCommand cmd = command(sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private static object scalar(string sql, params object[] values)
        {
            using (SQLiteCommand cmd = command(sql, values))
            {
                return cmd.ExecuteScalar();
            }
        }

        private static string assignments(string[] columns)
        {
            return string.Join(",", columns.Select((c, i) => c + "=@p" + i));
        }

        private static string placeholders(int count)
        {
            return string.Join(",", Enumerable.Range(0, count).Select(i => "@p" + i));
        }

        private static string literalAssignments(string[] columns, object[] values)
        {
            return string.Join(",", columns.Select((c, i) => c + "=" + sqlLiteral(values[i])));
        }

        // A value as SQL text for shared editing. Characters that the poll lines cannot carry (line breaks, tab,
        // and ^ $ which sendUpdate uses for + &), and # %, are written as char(n).
        private static string sqlLiteral(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (!(value is string))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            string s = "'" + ((string)value).Replace("'", "''") + "'";
            foreach (char ch in "\r\n\t#%^$")
            {
                s = s.Replace(ch.ToString(), "'||char(" + (int)ch + ")||'");
            }
            return s;
        }

        // A new id that follows the clock, so ids rise in recording order and another computer sharing edits picks the same one only in the same second:
        // the current Unix time in seconds, or one more than the largest id in the table when that is larger.
        private static int newId(string table)
        {
            return Math.Max((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), toInt(scalar("select coalesce(max(id), 0) + 1 from " + table)));
        }

        private static void keepInCache<T>(List<T> list, T item, Predicate<T> sameId) where T : class
        {
            if (!list.Contains(item))
            {
                int idx = list.FindIndex(sameId);
                if (idx >= 0)
                {
                    list[idx] = item;
                }
                else
                {
                    list.Add(item);
                }
            }
        }

        private static string toStr(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static int toInt(object value)
        {
            int result;
            int.TryParse(toStr(value), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
            return result;
        }

        private static string joinPages(List<string> pages)
        {
            return pages == null ? null : string.Join(pageSeparator.ToString(), pages);
        }

        private static List<string> splitPages(string text)
        {
            if (text == null)
            {
                return null;
            }
            return text == "" ? new List<string>() : text.Split(pageSeparator).ToList();
        }

        private static bool wpfLoaded(string assemblyName)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == assemblyName);
        }

        // The methods below name WPF types. Even reading a Brush field makes the JIT load WPF, so the
        // Match.team1Color/team2Color fields are touched only here, and these run only when WPF is there.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] getTeamBrushTexts(Match m)
        {
            return new string[] { brushToText(m.team1Color), brushToText(m.team2Color) };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void setTeamBrushes(Match m, string color1, string color2)
        {
            m.team1Color = brushFromText(color1);
            m.team2Color = brushFromText(color2);
        }

        private static string brushToText(Brush brush)
        {
            SolidColorBrush solid = brush as SolidColorBrush;
            return solid == null ? "" : solid.Color.ToString();
        }

        private static Brush brushFromText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            try
            {
                SolidColorBrush brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(text));
                brush.Freeze();
                return brush;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void setLastEventId(int id)
        {
            if (Window1.wndMain != null)
            {
                Window1.wndMain.lastEventId = id;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void shareUpdate(string updateId, string sql)
        {
            SharedEditing.sendUpdate(updateId, sql);
        }
    }
}
