/*
 * Presents one row of configuration data as typed properties. Each getter passes a type tag and
 * the column's display name to the base class's GetValue and casts the result to the matching
 * type. Both constructors stamp the same fixed type GUID into the inherited _dataClassTypeGuid
 * field: one for a new instance, one for an instance built from existing row data. Every setter
 * has an empty body, so values can be read but assigning leaves the row unchanged.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// SerializableAttribute is not inherited from a base class, so each data class carries its
    /// own.
    /// </summary>
    [Serializable]
    public class AeXMonitorAgentConfiguration : BaseDataClass
    {
        #region boilerplate
        public AeXMonitorAgentConfiguration() : base()
        {
            // The same GUID literal appears in both constructors and must stay identical, so an
            // instance names the same data class however it was built.
            _dataClassTypeGuid = new Guid("fe55086b-5fa9-4557-a55f-e17b07d8f1e0");
        }

        public AeXMonitorAgentConfiguration(DataClassRowData data)
            : base(data)
        {
            // base(data) finishes before this assignment runs, so the base constructor sees
            // whatever the field held before this GUID is set.
            _dataClassTypeGuid = new Guid("fe55086b-5fa9-4557-a55f-e17b07d8f1e0");
        }
        #endregion

        #region DataClass attributes
        public int ApplicationDetectionIntervalminutes
        {
            get
            {
                // The "int" tag and the (int) cast go together: if the stored value is null or not
                // an int, the cast throws instead of giving a default.
                return (int) GetValue("int", "Application Detection Interval (minutes)");
            }
            set
            {
            }
        }

        public int MetricPollingThreads
        {
            get
            {
                return (int) GetValue("int", "Metric Polling Threads");
            }
            set
            {
            }
        }

        public int MetricInitializationIntervalmilliseconds
        {
            get
            {
                return (int) GetValue("int", "Metric Initialization Interval (milliseconds)");
            }
            set
            {
            }
        }

        public int UnavailableMetricNotificationEvent
        {
            get
            {
                return (int) GetValue("int", "Unavailable Metric Notification (Event)");
            }
            set
            {
            }
        }

        public int UnavailableMetricNotificationNS
        {
            get
            {
                return (int) GetValue("int", "Unavailable Metric Notification (NS)");
            }
            set
            {
            }
        }

        public int RuleEvaluationThreads
        {
            get
            {
                return (int) GetValue("int", "Rule Evaluation Threads");
            }
            set
            {
            }
        }

        public int RuleInitializationIntervalmilliseconds
        {
            get
            {
                return (int) GetValue("int", "Rule Initialization Interval (milliseconds)");
            }
            set
            {
            }
        }

        public int ProcessLogIntervalseconds
        {
            get
            {
                return (int) GetValue("int", "Process Log Interval (seconds)");
            }
            set
            {
            }
        }

        public int PerformanceLogIntervalseconds
        {
            get
            {
                return (int) GetValue("int", "Performance Log Interval (seconds)");
            }
            set
            {
            }
        }

        public int PerformanceLogCloseIntervalminutes
        {
            get
            {
                return (int) GetValue("int", "Performance Log Close Interval (minutes)");
            }
            set
            {
            }
        }

        public int UploadPerformanceLogs
        {
            get
            {
                // The column name ends in a space, and that space is part of the lookup key;
                // trimming it would pass a different name.
                return (int) GetValue("int", "Upload Performance Logs ");
            }
            set
            {
            }
        }

        public int PerformanceLogUploadIntervalminutes
        {
            get
            {
                return (int) GetValue("int", "Performance Log Upload Interval (minutes)");
            }
            set
            {
            }
        }

        public int SavePerformanceLogs
        {
            get
            {
                // As with the upload setting, the trailing space belongs to the key.
                return (int) GetValue("int", "Save Performance Logs ");
            }
            set
            {
            }
        }

        public int PerformanceLogPurgePeriodDays
        {
            get
            {
                return (int) GetValue("int", "Performance Log Purge Period (Days)");
            }
            set
            {
            }
        }

        public int MaximumConcurrentConnections
        {
            get
            {
                return (int) GetValue("int", "Maximum Concurrent Connections");
            }
            set
            {
            }
        }

        public int TCPIPListeningPort
        {
            get
            {
                // The key uses a slash and a lower-case "listening", which the property name
                // cannot carry, so the key string, not the name, decides the column.
                return (int) GetValue("int", "TCP/IP listening Port");
            }
            set
            {
            }
        }

        public string _DellOpenManageTCPIPURL
        {
            get
            {
                // String columns pass through the cast unchanged, so a missing value arrives as
                // null, and callers of this and the string settings below must allow for it.
                return (string) GetValue("string", "_Dell OpenManage TCP/IP URL");
            }
            set
            {
            }
        }

        public string SNMPCommunity
        {
            get
            {
                return (string) GetValue("string", "SNMP Community");
            }
            set
            {
            }
        }

        public string SQLServer
        {
            get
            {
                return (string) GetValue("string", "SQL Server");
            }
            set
            {
            }
        }

        public string SQLDatabase
        {
            get
            {
                return (string) GetValue("string", "SQL Database");
            }
            set
            {
            }
        }

        #endregion
    }
}
