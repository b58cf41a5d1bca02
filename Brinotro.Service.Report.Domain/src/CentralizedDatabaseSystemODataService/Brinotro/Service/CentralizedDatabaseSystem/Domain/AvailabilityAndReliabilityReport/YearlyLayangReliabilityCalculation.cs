using System.CodeDom.Compiler;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
	[Microsoft.OData.Client.KeyAttribute("Id")]
	public class YearlyLayangReliabilityCalculation	: Microsoft.OData.Client.BaseEntityType
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private long _Id;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private long _xmin;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private int _Year;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _January;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _February;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _March;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _April;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _May;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _June;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _July;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _August;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _September;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _October;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _November;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _December;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _YTD;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _YEP;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _Q1;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _Q2;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _Q3;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		private double _Q4;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public static YearlyLayangReliabilityCalculation CreateYearlyLayangReliabilityCalculation(long ID, long xmin, int year, double january, double february, double march, double april, double may, double june, double july, double august, double september, double october, double november, double december, double yTD, double yEP, double q1, double q2, double q3, double q4)
		{
			YearlyLayangReliabilityCalculation yearlyLayangReliabilityCalculation = new YearlyLayangReliabilityCalculation();
			yearlyLayangReliabilityCalculation.Id = ID;
			yearlyLayangReliabilityCalculation.xmin = xmin;
			yearlyLayangReliabilityCalculation.Year = year;
			yearlyLayangReliabilityCalculation.January = january;
			yearlyLayangReliabilityCalculation.February = february;
			yearlyLayangReliabilityCalculation.March = march;
			yearlyLayangReliabilityCalculation.April = april;
			yearlyLayangReliabilityCalculation.May = may;
			yearlyLayangReliabilityCalculation.June = june;
			yearlyLayangReliabilityCalculation.July = july;
			yearlyLayangReliabilityCalculation.August = august;
			yearlyLayangReliabilityCalculation.September = september;
			yearlyLayangReliabilityCalculation.October = october;
			yearlyLayangReliabilityCalculation.November = november;
			yearlyLayangReliabilityCalculation.December = december;
			yearlyLayangReliabilityCalculation.YTD = yTD;
			yearlyLayangReliabilityCalculation.YEP = yEP;
			yearlyLayangReliabilityCalculation.Q1 = q1;
			yearlyLayangReliabilityCalculation.Q2 = q2;
			yearlyLayangReliabilityCalculation.Q3 = q3;
			yearlyLayangReliabilityCalculation.Q4 = q4;
			return yearlyLayangReliabilityCalculation;
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public long xmin
		{
			get
			{
				return this._xmin;
			}
			set
			{
				this._xmin = value;
			}
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public int Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				this._Year = value;
            }
		}
        
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double January
		{
			get
			{
				return this._January;
			}
			set
			{
				this._January = value;
			}
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double February
		{
			get
			{
				return this._February;
			}
			set
			{
				this._February = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double March
		{
			get
			{
				return this._March;
			}
			set
			{
				this._March = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double April
		{
			get
			{
				return this._April;
			}
			set
			{
				this._April = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double May
		{
			get
			{
				return this._May;
			}
			set
			{
				this._May = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double June
		{
			get
			{
				return this._June;
			}
			set
			{
				this._June = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double July
		{
			get
			{
				return this._July;
			}
			set
			{
				this._July = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double August
		{
			get
			{
				return this._August;
			}
			set
			{
				this._August = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double September
		{
			get
			{
				return this._September;
			}
			set
			{
				this._September = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double October
		{
			get
			{
				return this._October;
			}
			set
			{
				this._October = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double November
		{
			get
			{
				return this._November;
			}
			set
			{
				this._November = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double December
		{
			get
			{
				return this._December;
			}
			set
			{
				this._December = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double YTD
		{
			get
			{
				return this._YTD;
			}
			set
			{
				this._YTD = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double YEP
		{
			get
			{
				return this._YEP;
			}
			set
			{
				this._YEP = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double Q1
		{
			get
			{
				return this._Q1;
			}
			set
			{
				this._Q1 = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double Q2
		{
			get
			{
				return this._Q2;
			}
			set
			{
				this._Q2 = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double Q3
		{
			get
			{
				return this._Q3;
			}
			set
			{
				this._Q3 = value;
            }
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
		public double Q4
		{
			get
			{
				return this._Q4;
			}
			set
			{
				this._Q4 = value;
            }
		}
    }

    public static class ExtensionMethods
    {
        public static DailyAvailabilityAndReliabilitySingle ByKey(this Microsoft.OData.Client.DataServiceQuery<DailyAvailabilityAndReliability> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new DailyAvailabilityAndReliabilitySingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static DailyAvailabilityAndReliabilitySingle ByKey(this Microsoft.OData.Client.DataServiceQuery<DailyAvailabilityAndReliability> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new DailyAvailabilityAndReliabilitySingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static MonthlyHIPAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyHIPAvailabilityAndReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new MonthlyHIPAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static MonthlyHIPAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyHIPAvailabilityAndReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new MonthlyHIPAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static MonthlyLayangAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyLayangAvailabilityAndReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new MonthlyLayangAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static MonthlyLayangAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyLayangAvailabilityAndReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new MonthlyLayangAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static MonthlyFPSOAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyFPSOAvailabilityAndReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new MonthlyFPSOAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static MonthlyFPSOAvailabilityAndReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<MonthlyFPSOAvailabilityAndReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new MonthlyFPSOAvailabilityAndReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyAverageAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyAverageAvailabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyAverageAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyAverageAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyAverageAvailabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyAverageAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyAverageReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyAverageReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyAverageReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyAverageReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyAverageReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyAverageReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyTargetCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyTargetCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyTargetCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyTargetCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyTargetCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyTargetCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyHIPAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyHIPAvailabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyHIPAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyHIPAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyHIPAvailabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyHIPAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyHIPReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyHIPReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyHIPReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyHIPReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyHIPReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyHIPReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyFPSOAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyFPSOAvailabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyFPSOAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyFPSOAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyFPSOAvailabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyFPSOAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyFPSOReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyFPSOReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyFPSOReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyFPSOReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyFPSOReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyFPSOReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyLayangAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyLayangAvailabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyLayangAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyLayangAvailabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyLayangAvailabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyLayangAvailabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    
        public static YearlyLayangReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyLayangReliabilityCalculation> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new YearlyLayangReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }

        public static YearlyLayangReliabilityCalculationSingle ByKey(this Microsoft.OData.Client.DataServiceQuery<YearlyLayangReliabilityCalculation> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object> { {
                    "Id",
                    id} };
            return new YearlyLayangReliabilityCalculationSingle(_source.Context, _source.GetKeyPath(Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}
