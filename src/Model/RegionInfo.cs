using System.Collections.Generic;

namespace ZendeTec.Model
{
    /// <summary>
    /// A province and its cities. city_list is null until set, so check it before iterating.
    /// </summary>
    public class RegionInfo
    {
        public string code { get; set; }
        public string name { get; set; }
        public List<CityList> city_list { get; set; }
    }

    public class CityList
    {
        public string code { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// A row of the province table: check and province are the column keys.
    /// </summary>
    public class TableProvince
    {
        public TableProvince(bool check, string code, string province)
        {
            this.check = check;
            this.code = code;
            this.province = province;
        }
        public bool check { get; set; }
        public string code { get; set; }
        public string province { get; set; }
    }

    /// <summary>
    /// Rows of the city table, shaped like TableProvince. The property names are the column keys,
    /// so renaming one empties that column.
    /// </summary>
    public class TableCity
    {
        public TableCity(bool check, string code, string city)
        {
            this.check = check;
            this.code = code;
            this.city = city;
        }
        /// <summary>
        /// Must stay a bool property with a public setter, because the table's check column flips
        /// it on click.
        /// </summary>
        public bool check { get; set; }
        public string code { get; set; }
        public string city { get; set; }
    }
}
