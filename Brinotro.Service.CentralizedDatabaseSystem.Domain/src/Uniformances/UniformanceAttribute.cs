using System.Runtime.CompilerServices;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    /// <summary>
    /// Marks a report property with the tags used to check it. Only one attribute is allowed per
    /// member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property
        | AttributeTargets.Field, AllowMultiple = false)]
    public class UniformanceAttribute : Attribute
    {
        /// <summary>
        /// tagName is a params array and comes last, so several tags can be listed after the
        /// optional flag. To list tags, isLastHourData must be given explicitly.
        /// </summary>
        public UniformanceAttribute(
            double toleranceDiference,
            string validationType,
            bool isLastHourData = false,
            params string[] tagName)
        {
            TagName = tagName;
            ToleranceDiference = toleranceDiference;
            ValidationType = validationType;
            IsLastHourData = isLastHourData;
        }

        /// <summary>
        /// Form used by the well-head parameters: the step is the tolerance, and the validation type
        /// follows the property the attribute sits on ("Status", "UpTime", otherwise "Average"); the
        /// tags come from WellHeadParameterDictionary.
        /// </summary>
        public UniformanceAttribute(double stepNumber, [CallerMemberName] string propertyName = "")
            : this(stepNumber, propertyName is UniformanceConstants.Status or UniformanceConstants.UpTime ? propertyName : UniformanceConstants.Average, false)
        {
        }

        public string[] TagName { get; set; }
        public double ToleranceDiference { get; set; }
        public string ValidationType { get; set; }
        public bool IsLastHourData { get; set; } = false;
    }

}
