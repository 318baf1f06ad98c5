// Stand-in for the reservation terminal host: the agent's work area, kept in a small file so that
// it outlives one run of the program, as a terminal's work area does. Not the real host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace HostAccess
{
    public class Segment
    {
        public int Number;
        public string Carrier = "";
        public string Flight = "";
        public string Class = "";
        public DateTime Date;
        public string From = "";
        public string To = "";
        public string Status = "";
        public int Count;

        public override string ToString()
        {
            return " " + Number + " " + Carrier + " " + Flight + " " + Class + " " + Date.ToString("ddMMM").ToUpperInvariant() + " " + From + To + " " + Status + Count;
        }
    }

    /// <summary>The passenger name record being built, or as it was last ended.</summary>
    public class Pnr
    {
        public string Locator = "";
        public List<string> Names = new List<string>();
        public List<string> ServiceInfo = new List<string>();
        public List<string> Emails = new List<string>();
        public List<string> Remarks = new List<string>();
        public string Phone = "";
        public string Ticketing = "";
        public string Review = "";
        public string Retention = "";
        public string ReceivedFrom = "";
        public List<Segment> Segments = new List<Segment>();

        public bool IsEmpty
        {
            get { return Locator == "" && Names.Count == 0 && Segments.Count == 0; }
        }

        public List<string> NameLines()
        {
            List<string> lines = new List<string>();
            for (int i = 0; i < Names.Count; i++) lines.Add(" " + (i + 1) + ".1" + Names[i]);
            return lines;
        }

        public List<string> Display()
        {
            List<string> lines = new List<string>();
            if (Locator != "") lines.Add(Locator + "/");
            lines.AddRange(NameLines());
            foreach (Segment s in Segments) lines.Add(s.ToString());
            if (Phone != "") lines.Add("FONE-" + Phone);
            if (Ticketing != "") lines.Add("TKTG-" + Ticketing);
            if (Review != "") lines.Add("RB-" + Review);
            foreach (string si in ServiceInfo) lines.Add("SI-" + si);
            foreach (string mt in Emails) lines.Add("MT-" + mt);
            foreach (string np in Remarks) lines.Add("NP-" + np);
            if (Retention != "") lines.Add("RT-" + Retention);
            if (ReceivedFrom != "") lines.Add("RCVD-" + ReceivedFrom);
            return lines;
        }

        public Pnr Copy()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Pnr));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, this);
            return (Pnr)serializer.Deserialize(new StringReader(writer.ToString()));
        }
    }

    public class WorkArea
    {
        public Pnr Current = new Pnr();
        public Pnr LastEnded;
        /// <summary>The latest entries received, oldest first.</summary>
        public List<string> Entries = new List<string>();

        /// <summary>The file named by HOSTACCESS_WORKAREA, else one in the temp folder.</summary>
        public static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("HOSTACCESS_WORKAREA");
                return string.IsNullOrEmpty(path) ? Path.Combine(Path.GetTempPath(), "hostaccess-workarea.xml") : path;
            }
        }

        public static WorkArea Load()
        {
            if (!File.Exists(FilePath)) return new WorkArea();
            using (StreamReader reader = new StreamReader(FilePath))
                return (WorkArea)new XmlSerializer(typeof(WorkArea)).Deserialize(reader);
        }

        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(FilePath))
                new XmlSerializer(typeof(WorkArea)).Serialize(writer, this);
        }
    }
}
