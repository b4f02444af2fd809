// Stand-in for the map API's TimeExtent (ESRI.ArcGIS.Client): an instant or a span of time.
using System;

namespace ESRI.ArcGIS.Client
{
    public class TimeExtent
    {
        public TimeExtent() { }
        public TimeExtent(DateTime time) : this(time, time) { }
        public TimeExtent(DateTime start, DateTime end) { Start = start; End = end; }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        public override string ToString()
        {
            return Start.ToString("s") + "/" + End.ToString("s");
        }
    }
}
