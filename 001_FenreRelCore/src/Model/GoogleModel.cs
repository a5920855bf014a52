/*
 * Plain classes that Newtonsoft.Json fills from two map-service answers, matched by JSON property
 * name. One is a distance matrix (RootToFindTime, whose rows hold one Element per destination).
 * The other is directions (RootObject, whose routes hold legs and steps). Distance and duration
 * share TextValue, and Location is a coordinate pair.
 */
using System;
using System.Collections.Generic;

namespace FenreRel.Core.Model
{
    /// <summary>
    /// A readable form in text and a number in value; in these map answers the number is metres for
    /// a distance and seconds for a duration.
    /// </summary>
    public class TextValue
    {
        public string text { get; set; }
        public long value { get; set; }
    }

    public class Location
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// The distance-matrix answer: one row per origin, one element per destination.
    /// </summary>
    public class RootToFindTime
    {
        public List<string> destination_addresses { get; set; }
        public List<string> origin_addresses { get; set; }
        public List<Row> rows { get; set; }
        public string status { get; set; }
    }

    public class Row
    {
        public List<Element> elements { get; set; }
    }

    public class Element
    {
        public TextValue distance { get; set; }
        public TextValue duration { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// The directions answer: routes made of legs made of steps.
    /// </summary>
    public class RootObject
    {
        public List<Route> routes { get; set; }
        public string status { get; set; }
    }

    public class Route
    {
        public List<Leg> legs { get; set; }
    }

    public class Leg
    {
        public TextValue distance { get; set; }
        public TextValue duration { get; set; }
        public List<Step> steps { get; set; }
    }

    public class Step
    {
        public TextValue distance { get; set; }
        public TextValue duration { get; set; }
        public Location start_location { get; set; }
        public Location end_location { get; set; }
    }
}
