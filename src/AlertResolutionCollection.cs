namespace Welririx.Resources
{
	using System;
	using Welririx.Core.Business;
	using Welririx.Core;
	using Welririx.Core.LocalizationUtils;
    using Welririx.Core.Security;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core.Utils;
    using Welririx.Core.Context;
    using Welririx.Core.Services;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
	
	/// <summary>
	/// A strongly typed collection of Welririx.Resources.AlertResolution objects.
	/// </summary>
    [Serializable]
    public class AlertResolutionCollection : Welririx.Resources.AlertResolutionCollectionBase, IAlertResolutionCollection
	{
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public AlertResolutionCollection() : base()
        {
        }

        /// <summary>
        /// Serialization info
        /// </summary>
        public AlertResolutionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
