/*
 * Maps CITY_D rows keyed by city name, region and county, with population, coordinates, elevations
 * and a geometry string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("CITY_D")]
    public class CityDetail : Resource
    {
		/// <summary>
		/// CityName, RegionShort and County form the required composite key, with limits of 50, 20
		/// and 50 characters.
		/// </summary>
		[DataMember]
		[Column("CITYNAME")]
		[PrimaryKey(1)]
		[StringLength(50)] 
		[Required]
		public string CityName { get; set; }

		[DataMember]
		[Column("REGION")]
		[PrimaryKey(2)]
		[StringLength(20)] 
		[Required]
		public string RegionShort { get; set; }

		[DataMember]
		[Column("COUNTY")]
		[PrimaryKey(3)]
		[StringLength(50)] 
		[Required]
		public string County { get; set; }

		[DataMember]
		[Column("POPULATION")]
		public int Population { get; set; }

		[DataMember]
		[Column("LATITUDE")]
		public double Latitude { get; set; }

		[DataMember]
		[Column("LONGITUDE")]
		public double Longitude { get; set; }

		/// <summary>
		/// Meters and feet are stored as separate ints, and the class does not convert one to the
		/// other.
		/// </summary>
		[DataMember]
		[Column("ELEV_METERS")]
		public int ElevationMeters { get; set; }

		[DataMember]
		[Column("ELEV_FEET")]
		public int ElevationFeet { get; set; }

		[DataMember]
		[Column("GEOSHAPE_WKT")]
		public string GeoShapeWkt { get; set; }
    }

	/// <summary>
	/// The list adds no properties or reparenting and only wraps the collection.
	/// </summary>
	public class CityDetailList
		: ResourceList<CityDetail>
	{
		public CityDetailList() { }
		public CityDetailList(IList<CityDetail> list)
			: base(list) { }
	}
}
