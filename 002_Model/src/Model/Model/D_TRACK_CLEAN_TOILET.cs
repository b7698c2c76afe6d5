/*
 * Records a monthly checklist for a given TYPE, YEAR and MONTH, with one nullable flag for each
 * day of the month.
 */
using System;

namespace Model
{
    public  class D_TRACK_CLEAN_TOILET
    {

        public int ID { get; set; }
        /// <summary>
        /// TYPE is a plain integer with no range check, so the meaning of each value is defined
        /// outside this class.
        /// </summary>
        public int TYPE { get; set; }
        public int YEAR { get; set; }
        public int MONTH { get; set; }
        /// <summary>
        /// DAY_n holds day n. As a Nullable&lt;bool&gt;, each day has three states, true, false or
        /// null, so a day never filled in stays distinct from one recorded as false.
        /// </summary>
        public Nullable<bool> DAY_1 { get; set; }
        public Nullable<bool> DAY_2 { get; set; }
        public Nullable<bool> DAY_3 { get; set; }
        public Nullable<bool> DAY_4 { get; set; }
        public Nullable<bool> DAY_5 { get; set; }
        public Nullable<bool> DAY_6 { get; set; }
        public Nullable<bool> DAY_7 { get; set; }
        public Nullable<bool> DAY_8 { get; set; }
        public Nullable<bool> DAY_9 { get; set; }
        public Nullable<bool> DAY_10 { get; set; }
        public Nullable<bool> DAY_11 { get; set; }
        public Nullable<bool> DAY_12 { get; set; }
        public Nullable<bool> DAY_13 { get; set; }
        public Nullable<bool> DAY_14 { get; set; }
        public Nullable<bool> DAY_15 { get; set; }
        public Nullable<bool> DAY_16 { get; set; }
        public Nullable<bool> DAY_17 { get; set; }
        public Nullable<bool> DAY_18 { get; set; }
        public Nullable<bool> DAY_19 { get; set; }
        public Nullable<bool> DAY_20 { get; set; }
        public Nullable<bool> DAY_21 { get; set; }
        public Nullable<bool> DAY_22 { get; set; }
        public Nullable<bool> DAY_23 { get; set; }
        public Nullable<bool> DAY_24 { get; set; }
        public Nullable<bool> DAY_25 { get; set; }
        public Nullable<bool> DAY_26 { get; set; }
        public Nullable<bool> DAY_27 { get; set; }
        public Nullable<bool> DAY_28 { get; set; }
        public Nullable<bool> DAY_29 { get; set; }
        public Nullable<bool> DAY_30 { get; set; }
        /// <summary>
        /// DAY_31 lets one row cover the longest month. For a 30-day month such as April, DAY_31
        /// has no matching calendar day.
        /// </summary>
        public Nullable<bool> DAY_31 { get; set; }

    }
}
