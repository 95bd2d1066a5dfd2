// Adds a few alert definitions to a new SQLite file and prints what it reads back.
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

// Deleting the file first makes each run start from an empty database; File.Delete does nothing
// when the file is absent. The setting must be in place before the first component call, since
// Component.Command opens the shared connection from it.
File.Delete("example.db");
Component.ConnectionString = "Data Source=example.db";

foreach (var (code, type, description) in new[]
{
	("HOLD", AlertDefinitionType.AddPayment, "Hold the payment"),
	("AUTH", AlertDefinitionType.AddPaymentAuthorizationRequired, "Supervisor must approve"),
	("BATCH", AlertDefinitionType.BatchPaymentPosting, "Check the batch"),
})
{
	AlertDefinition definition = new AlertDefinition { Code = code, Type = type, Description = description };
	Result result = definition.Add();
	// Result.ToString prints "Success", or each failure as its code and message joined by "; ".
	Console.WriteLine($"Add {code}: {result} (key {definition.AlertDefnKey})");
}

Console.WriteLine("Add without a code: " + new AlertDefinition { Description = "no code" }.Add());

AlertDefinition loaded = new AlertDefinition { AlertDefnKey = 2 };
Console.WriteLine($"Key 2: {loaded.Code}, {loaded.Type}, \"{loaded.Description}\", effective: {loaded.IsEffective}, added {loaded.GetDataValue("ADDDTTM")}");

// PrintLoad enumerates this one shared collection, so each listing shows whatever the load just
// before it left there.
AlertDefinitionCollection definitions = new AlertDefinitionCollection();
PrintLoad("LoadByType(AddPayment)", definitions.LoadByType(AlertDefinitionType.AddPayment));
PrintLoad("LoadByTypeAndStringContainedInCode(BatchPaymentPosting, \"batch\")",
	definitions.LoadByTypeAndStringContainedInCode(AlertDefinitionType.BatchPaymentPosting, "batch"));

AlertReason reason = new AlertReason();
// The reason is filled by column name through SetDataValue rather than through typed properties.
reason.SetDataValue("CODE", "LATE");
reason.SetDataValue("DESCRIPT", "Paid after the due date");
Console.WriteLine("Add reason LATE: " + reason.Add());
AlertReason readBack = new AlertReason();
readBack.SetDataValue("CODE", "LATE");
Console.WriteLine($"Reason LATE: \"{readBack.GetDataValue("DESCRIPT")}\", effective: {readBack.IsEffective}");

// A local function that captures the top-level definitions variable.
void PrintLoad(string load, Result result)
{
	Console.WriteLine(load + ": " + result);
	foreach (AlertDefinition definition in definitions)
		Console.WriteLine($"  {definition.Code}: {definition.Description}");
}
