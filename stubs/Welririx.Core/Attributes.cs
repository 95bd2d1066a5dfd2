// Stand-in for the Welririx.Core framework: the client visibility attribute.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Marks how far a member is visible to clients.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel { Private, Public, Client, LocalOnly, InternalOnly, INTERNAL_EXTERNAL }

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}

		public VisibilityLevel Level { get; }
	}
}
