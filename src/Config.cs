using System.Collections.Generic;

namespace SmartEnergySaver
{
    /// <summary>
    /// The plug-in's settings, saved as XML by CMainFunctions. A new Config holds the defaults,
    /// which lie inside the ranges of the controls they are applied to.
    /// </summary>
    public class Config
    {
        public GeneralSettings General = new GeneralSettings();
        public ProcessListSettings ProcessList = new ProcessListSettings();

        public class GeneralSettings
        {
            public bool ActivityEnabled;
            public bool CpuLoadEnabled;
            public bool ProcessEnabled;
            /// <summary>Percent, 0 to 100.</summary>
            public int CpuLoadThreshold = 50;
            /// <summary>Seconds, 1 to 3600.</summary>
            public int PerformanceDelay = 5;
            /// <summary>Seconds, 1 to 3600.</summary>
            public int PowersaveDelay = 30;
            public string GuidPowerPlanES = "";
            public string GuidPowerPlanHP = "";
        }

        public class Element
        {
            public string Key;
            public string Value;
        }

        public class ProcessListSettings
        {
            public List<Element> Elements = new List<Element>();

            public int CountElements { get { return Elements.Count; } }

            public Element this[int index] { get { return Elements[index]; } }

            public void Clear()
            {
                Elements.Clear();
            }

            public void AddElement(string key, string value)
            {
                Elements.Add(new Element { Key = key, Value = value });
            }
        }
    }
}
