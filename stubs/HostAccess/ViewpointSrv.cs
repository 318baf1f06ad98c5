// Stand-in for the reservation host's XML query service, activated by its ProgID. Not the real
// service: it answers the current-PNR retrieve from the work area file.
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace HostAccess
{
    [ProgId("Viewpoint.ViewpointSrv")]
    public class ViewpointSrv
    {
        /// <summary>The application block is not read.</summary>
        public string ExecuteXMLQuery(string request, string applicationBlock)
        {
            if (!request.Contains("<PNRBFManagement_11>") || !request.Contains("<CurrentPNR>"))
                return "<Error>REQUEST NOT SUPPORTED</Error>";
            XElement retrieve = new XElement("PNRBFRetrieve");
            foreach (Segment segment in WorkArea.Load().Current.Segments)
            {
                bool open = segment.Flight == "OPEN";
                XElement element = new XElement(open ? "OpenAirSeg" : "AirSeg", new XElement("SegNum", segment.Number), new XElement("AirV", segment.Carrier));
                if (!open) element.Add(new XElement("FltNum", segment.Flight));
                element.Add(new XElement("BIC", segment.Class), new XElement("Dt", segment.Date.ToString("yyyyMMdd")),
                            new XElement("StartAirp", segment.From), new XElement("EndAirp", segment.To));
                retrieve.Add(element);
            }
            return new XElement("PNRBFManagement_11", retrieve).ToString();
        }
    }
}
