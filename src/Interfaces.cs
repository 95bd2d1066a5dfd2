/*
 * Empty interfaces, one plain and one Base variant each, for the alert definition, reason and
 * resolution components and their collections. They declare no members, so implementing one adds
 * no obligation to a class.
 */
namespace Welririx.Resources
{
	// The interfaces the alert components implement; nothing calls through them.
	public interface IAlertDefinition { }
	public interface IAlertDefinitionBase { }
	public interface IAlertDefinitionCollection { }
	public interface IAlertDefinitionCollectionBase { }
	public interface IAlertReason { }
	public interface IAlertReasonBase { }
	public interface IAlertReasonCollection { }
	public interface IAlertReasonCollectionBase { }
	public interface IAlertResolution { }
	public interface IAlertResolutionBase { }
	public interface IAlertResolutionCollection { }
	public interface IAlertResolutionCollectionBase { }
}
