// Stand-in for the reservation terminal host: answers each entry from the entry and the work area,
// following the host's reply conventions that the program's checks rely on. Not the real host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace HostAccess
{
    internal static class Host
    {
        static readonly Regex Sell = new Regex(@"^0([A-Z0-9]{2})(\d{1,4}|OPEN)([A-Z])(\d{2}[A-Z]{3})([A-Z]{3})([A-Z]{3})NN(\d+)$");
        static readonly Regex Retention = new Regex(@"^A/(\d{2}[A-Z]{3})\*(.+)$");
        static readonly Random random = new Random();

        /// <summary>Takes one entry and gives its reply: lines joined by CR LF, the prompt last.</summary>
        public static string Execute(string entry)
        {
            entry = entry.Replace("<FORMAT>", "").Replace("</FORMAT>", "").Trim().ToUpperInvariant();
            List<string> reply = new List<string>();
            // Sign-in here is a switch read from the HOSTACCESS_SIGNED_OUT environment variable,
            // which the real host does not consult. Any value other than empty or 0 answers every
            // entry with SIGN IN and leaves the work area file untouched.
            string signedOut = Environment.GetEnvironmentVariable("HOSTACCESS_SIGNED_OUT");
            if (!string.IsNullOrEmpty(signedOut) && signedOut != "0")
            {
                reply.Add("SIGN IN");
            }
            else
            {
                WorkArea area = WorkArea.Load();
                area.Entries.Add(entry);
                if (area.Entries.Count > 100) area.Entries.RemoveAt(0);
                reply.AddRange(Answer(area, entry));
                area.Save();
            }
            reply.Add(">");
            return string.Join("\r\n", reply.ToArray());
        }

        static List<string> Answer(WorkArea area, string entry)
        {
            Pnr pnr = area.Current;
            DateTime date;
            Match match;
            if (entry == "*N")
                return pnr.Names.Count == 0 ? Line("NO NAMES") : pnr.NameLines();
            if (entry == "*R")
                return pnr.IsEmpty ? Line("NO PNR IN WORK AREA") : pnr.Display();
            if (entry.StartsWith("N."))
                return Accept(Regex.IsMatch(entry, @"^N\.[A-Z][^/]*/[A-Z]"), () => pnr.Names.Add(entry.Substring(2)), "INVALID NAME - USE N.SURNAME/FIRST NAME");
            if (entry.StartsWith("SI."))
                return Accept(entry.Contains("*") && !entry.EndsWith("*"), () => pnr.ServiceInfo.Add(entry.Substring(3)), "INVALID SI FORMAT");
            if (entry.StartsWith("MT."))
                return Accept(entry.Contains("@"), () => pnr.Emails.Add(entry.Substring(3).Replace("--", "_")), "INVALID E-MAIL ADDRESS");
            if (entry.StartsWith("NP."))
                return Accept(entry.Length > 3, () => pnr.Remarks.Add(entry.Substring(3)), "REMARK TEXT MISSING");
            if (entry.StartsWith("P."))
                return Accept(entry.Contains("*"), () => pnr.Phone = entry.Substring(2), "INVALID PHONE FORMAT");
            if (entry.StartsWith("T."))
                return Accept(entry.StartsWith("T.TAU/") && IsDate(entry.Substring(6), out date), () => pnr.Ticketing = entry.Substring(2), "INVALID TICKETING FORMAT");
            if (entry.StartsWith("RB."))
                return Accept(IsDate(entry.Substring(3), out date), () => pnr.Review = entry.Substring(3), "INVALID DATE");
            if (entry.StartsWith("RT."))
            {
                match = Retention.Match(entry.Substring(3));
                if (!match.Success || !IsDate(match.Groups[1].Value, out date)) return Line("INVALID RETENTION LINE FORMAT");
                pnr.Retention = entry.Substring(3);
                return Line(" RT " + match.Groups[1].Value + " " + match.Groups[2].Value);
            }
            if (entry.StartsWith("R."))
                return Accept(entry.Length > 2, () => pnr.ReceivedFrom = entry.Substring(2), "RECEIVED FROM MISSING");
            match = Sell.Match(entry);
            if (match.Success)
            {
                if (!IsDate(match.Groups[4].Value, out date)) return Line("INVALID DATE");
                Segment segment = new Segment();
                foreach (Segment sold in pnr.Segments) segment.Number = Math.Max(segment.Number, sold.Number);
                segment.Number++;
                segment.Carrier = match.Groups[1].Value;
                segment.Flight = match.Groups[2].Value;
                segment.Class = match.Groups[3].Value;
                segment.Date = date;
                segment.From = match.Groups[5].Value;
                segment.To = match.Groups[6].Value;
                segment.Status = "HS";
                segment.Count = int.Parse(match.Groups[7].Value);
                pnr.Segments.Add(segment);
                return Line(segment.ToString());
            }
            if (entry.StartsWith("0"))
                return Line("INVALID SELL - CHECK FLIGHT NUMBER, CLASS, DATE AND CITIES");
            if (entry == "ER" || entry == "ERMALL")
            {
                if (pnr.Names.Count == 0) return Line("NEED NAME IN PNR");
                if (pnr.ReceivedFrom == "") return Line("NEED RECEIVED FROM");
                if (entry == "ERMALL" && pnr.Emails.Count == 0) return Line("NO MT ADDRESS IN PNR");
                if (pnr.Locator == "")
                {
                    const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
                    for (int i = 0; i < 6; i++) pnr.Locator += letters[random.Next(letters.Length)];
                }
                area.LastEnded = pnr.Copy();
                List<string> display = pnr.Display();
                if (entry == "ERMALL") display.Add("ITINERARY SENT TO " + string.Join(" ", pnr.Emails.ToArray()));
                return display;
            }
            if (entry == "IR")
            {
                area.Current = area.LastEnded == null ? new Pnr() : area.LastEnded.Copy();
                return area.Current.IsEmpty ? Line("IGNORED") : area.Current.Display();
            }
            if (entry == "I")
            {
                area.Current = new Pnr();
                return Line("IGNORED");
            }
            return Line("INVALID ENTRY");
        }

        static bool IsDate(string ddmmm, out DateTime date)
        {
            return DateTime.TryParseExact(ddmmm, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        static List<string> Accept(bool valid, Action store, string error)
        {
            if (!valid) return Line(error);
            store();
            return Line("*");
        }

        static List<string> Line(string text)
        {
            return new List<string> { text };
        }
    }
}
