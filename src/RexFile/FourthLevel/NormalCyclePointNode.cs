/*
 * Holds the settings of one point of a cycle as an XML-serializable data object. XmlSerializer
 * builds it through the parameterless constructor, so the defaults set there survive for any
 * element absent from the input. Each property setter then overwrites its field with whatever the
 * document holds. No setter checks ranges or nulls. The nested AcquireToNode carries the channel
 * references for the point.
 */
#region Using Directives
using System.Diagnostics.CodeAnalysis;
using Ralsatra.ApplicationFramework.Foundation;
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile.SecondLevel;
#endregion

namespace Elvarel.Infrastructure.RexFile.FourthLevel
{
    /// <summary>
    /// RotorGene REX trivial Point cycle settings
    /// </summary>
    public class NormalCyclePointNode
    {
        # region field members
        private double temperature;
        private double remainFor;
        private int acquirePeriod;
        private int rotorSpeed;
        private double touchdownDegrees;
        private int touchdownCycles;
        private double longRangeTime;
        private int longRangeCycles;
        /// <summary>
        /// Created in the constructor, so AcquireToChannel returns a non-null node until the setter
        /// assigns something else, including null.
        /// </summary>
        private AcquireToNode acquireToChannel;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:NormalCyclePointNode" /> class.
        /// </summary>
        public NormalCyclePointNode()
            : base()
        {
            // Defaults used when a point is built in code or read from XML lacking these elements:
            // 25.0 for Temperature, 1.0 for RemainFor, 1 for RotorSpeed, and 0 for the rest.
            this.temperature = 25.0;
            this.remainFor = 1.0;
            this.acquirePeriod = 0;
            this.rotorSpeed = 1;
            this.touchdownDegrees = 0;
            this.touchdownCycles = 0;
            this.longRangeTime = 0;
            this.longRangeCycles = 0;
            this.acquireToChannel = new AcquireToNode();
        }

        /// <summary/>
        public double Temperature
        {
            get { return this.temperature; }
            set { this.temperature = value; }
        }

        /// <summary/>
        public double RemainFor
        {
            get { return this.remainFor; }
            set { this.remainFor = value; }
        }

        /// <summary/>
        public int AcquirePeriod
        {
            get { return this.acquirePeriod; }
            set { this.acquirePeriod = value; }
        }

        /// <summary/>
        public int RotorSpeed
        {
            get { return this.rotorSpeed; }
            set { this.rotorSpeed = value; }
        }

        /// <summary/>
        public double TouchdownDegrees
        {
            get { return this.touchdownDegrees; }
            set { this.touchdownDegrees = value; }
        }

        /// <summary/>
        public int TouchdownCycles
        {
            get { return this.touchdownCycles; }
            set { this.touchdownCycles = value; }
        }

        /// <summary/>
        public double LongRangeTime
        {
            get { return this.longRangeTime; }
            set { this.longRangeTime = value; }
        }

        /// <summary/>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "long", Justification = "The name is not generic at all.")]
        public int LongRangeCycles
        {
            get { return this.longRangeCycles; }
            set { this.longRangeCycles = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "AcquireTo")]
        public AcquireToNode AcquireToChannel
        {
            // Serialized under the element name AcquireTo rather than the property name; the other
            // properties here use their own names as element names.
            get { return this.acquireToChannel; }
            // Assigning null here makes the serializer omit the AcquireTo element on output.
            set { this.acquireToChannel = value; }
        }
    }
}
