using System.Collections.Generic;

namespace V1._1
{
    /// <summary>
    /// The reply of events.json: one item per event of the chosen world.
    /// </summary>
    public class classEvents
    {
        public List<classEvent> events { get; set; }
    }

    public class classEvent
    {
        public int world_id { get; set; }
        public int map_id { get; set; }
        public string event_id { get; set; }
        public string state { get; set; }
    }
}
