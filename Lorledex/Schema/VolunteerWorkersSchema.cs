/*
 * Gives the column names of the VolunteerWorkers table, bare through its properties and quoted
 * through GetX methods. Each GetX hands its property's value and the needPrefix flag to
 * QuoteField, and each parameterless getter calls the flagged version with true. The names must
 * stay equal to the TableColumn attributes on VolunteerWorker.
 */
using System;
using Gentle.Framework;
using Lorledex.Framework;

namespace Lorledex.Schema
{
    [Serializable]
    public class VolunteerWorkersSchema : SchemaBase
    {
        /// <summary>
        /// Same string as the TableName attribute on VolunteerWorker and the persister's TableName.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "VolunteerWorkers";
            }
        }


        /// <summary>
        /// The provider may be null, which both shorter constructors pass; the parameterless one
        /// also uses an empty alias.
        /// </summary>
        public VolunteerWorkersSchema(string alias, IGentleProvider provider) : base(alias, provider) { }

        public VolunteerWorkersSchema(string alias)
            : this(alias,null)
        {
        }

        public VolunteerWorkersSchema()
            : this(string.Empty, null)
        {
        }


        #region fields names
        /// <summary>
        /// Primary key column. The broker's keys refer to it by the field name lid, not by this
        /// column name.
        /// </summary>
        public string Lid
        {
            get
            {
                return "Lid";
            }
        }
        public string ProvinceName
        {
            get
            {
                return "ProvinceName";
            }
        }
        public string CityName
        {
            get
            {
                return "CityName";
            }
        }
        public string DistrictName
        {
            get
            {
                return "DistrictName";
            }
        }
        public string TownName
        {
            get
            {
                return "TownName";
            }
        }
        public string VillageStreetName
        {
            get
            {
                return "VillageStreetName";
            }
        }
        public string AreaSourceLid
        {
            get
            {
                return "AreaSourceLid";
            }
        }
        #endregion
        #region for full names

        /// <summary>
        /// Reads the Lid property, so each column name is written only once in this class.
        /// </summary>
        public string GetLid(bool needPrefix)
        {
            return QuoteField(Lid, needPrefix);
        }

        /// <summary>
        /// Same as GetLid(true); the remaining pairs follow this pattern down to AreaSourceLid.
        /// </summary>
        public string GetLid()
        {
            return GetLid(true);
        }

        public string GetProvinceName(bool needPrefix)
        {
            return QuoteField(ProvinceName, needPrefix);
        }

        public string GetProvinceName()
        {
            return GetProvinceName(true);
        }

        public string GetCityName(bool needPrefix)
        {
            return QuoteField(CityName, needPrefix);
        }

        public string GetCityName()
        {
            return GetCityName(true);
        }

        public string GetDistrictName(bool needPrefix)
        {
            return QuoteField(DistrictName, needPrefix);
        }

        public string GetDistrictName()
        {
            return GetDistrictName(true);
        }

        public string GetTownName(bool needPrefix)
        {
            return QuoteField(TownName, needPrefix);
        }

        public string GetTownName()
        {
            return GetTownName(true);
        }

        public string GetVillageStreetName(bool needPrefix)
        {
            return QuoteField(VillageStreetName, needPrefix);
        }

        public string GetVillageStreetName()
        {
            return GetVillageStreetName(true);
        }

        /// <summary>
        /// AreaSourceLid is quoted like the name columns, and this class adds no join logic for it.
        /// </summary>
        public string GetAreaSourceLid(bool needPrefix)
        {
            return QuoteField(AreaSourceLid, needPrefix);
        }

        public string GetAreaSourceLid()
        {
            return GetAreaSourceLid(true);
        }
        #endregion
    }//end of VolunteerWorkersSchema
}
