using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics
{
[Key("Id")]
public partial class DailyLogistic : BaseEntityType
{
    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _Id;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Extras;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private System.DateTimeOffset _Date;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _LogisticName;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private string _Remark;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private long _xmin;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private CombinedDailyReport _CombinedDailyReport;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    private Logistic _Logistic;

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public static DailyLogistic CreateDailyLogistic(long ID, global::System.DateTimeOffset date, string logisticName, long xmin)
    {
        return new DailyLogistic
        {
            Id = ID, Date = date, LogisticName = logisticName, xmin = xmin
        };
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
    public string Extras
    {
        get
        {
            return this._Extras;
        }

        set
        {
            this._Extras = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public System.DateTimeOffset Date
    {
        get
        {
            return this._Date;
        }

        set
        {
            this._Date = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string LogisticName
    {
        get
        {
            return this._LogisticName;
        }

        set
        {
            this._LogisticName = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public string Remark
    {
        get
        {
            return this._Remark;
        }

        set
        {
            this._Remark = value;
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
    public CombinedDailyReport CombinedDailyReport
    {
        get
        {
            return this._CombinedDailyReport;
        }

        set
        {
            this._CombinedDailyReport = value;
        }
    }

    [GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
    public Logistic Logistic
    {
        get
        {
            return this._Logistic;
        }

        set
        {
            this._Logistic = value;
        }
    }

    [IgnoreClientProperty]
    public DateTime DateUI { get; set; }
}

    /// <summary>
    /// Extension methods that support some common query-building tasks for the CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics namespace.
    /// </summary>
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Adds a query option to filter the set of entities returned based on their primary key.
        /// </summary>
        /// <param name="_source">Query being extended.</param>
        /// <param name="keys">Map from key name to its literal value.</param>
        public static LogisticSingle ByKey(this DataServiceQuery<Logistic> _source, IDictionary<string, object> keys)
        {
            return new LogisticSingle(_source.Context, _source.GetKeyPath(Serializer.GetKeyString(_source.Context, keys)));
        }
        /// <summary>
        /// Adds a query option to filter the set of entities returned based on their primary key.
        /// </summary>
        /// <param name="_source">Query being extended.</param>
        /// <param name="id">The value for the key for a matching entity.</param>
        public static LogisticSingle ByKey(this DataServiceQuery<Logistic> _source, long id)
        {
            var keys = new Dictionary<string, object>
            {{"Id", id}};
            return new LogisticSingle(_source.Context, _source.GetKeyPath(Serializer.GetKeyString(_source.Context, keys)));
        }
        /// <summary>
        /// Adds a query option to filter the set of entities returned based on their primary key.
        /// </summary>
        /// <param name="_source">Query being extended.</param>
        /// <param name="keys">Map from key name to its literal value.</param>
        public static DailyLogisticSingle ByKey(this DataServiceQuery<DailyLogistic> _source, IDictionary<string, object> keys)
        {
            return new DailyLogisticSingle(_source.Context, _source.GetKeyPath(Serializer.GetKeyString(_source.Context, keys)));
        }
        /// <summary>
        /// Adds a query option to filter the set of entities returned based on their primary key.
        /// </summary>
        /// <param name="_source">Query being extended.</param>
        /// <param name="id">The value for the key for a matching entity.</param>
        public static DailyLogisticSingle ByKey(this DataServiceQuery<DailyLogistic> _source, long id)
        {
            var keys = new Dictionary<string, object>
            {{"Id", id}};
            return new DailyLogisticSingle(_source.Context, _source.GetKeyPath(Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}
