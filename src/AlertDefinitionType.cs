namespace Welririx.Resources
{
	/// <summary>
	/// The kind of an alert definition; each member is the letter stored in ALERTDEFN.TYPE.
	/// </summary>
	public enum AlertDefinitionType
	{
		AddPayment = 'P',
		AddPaymentAuthorizationRequired = 'A',
		BatchPaymentPosting = 'B',
		LoadAccount = 'L'
	}
}
