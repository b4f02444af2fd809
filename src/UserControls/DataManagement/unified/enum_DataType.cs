/*
 * Lists six data categories whose implicit values 0 to 5 match the service enum_DataType.
 */
namespace IxteVel.UserControls.DataManagement.unified{
public enum enum_DataType
{
	
	AeroPlan,
	
	LogFiles,
	
	Pretreatment,
	
	RawDATA,
	
	ReadMe,
	
	Results,
	
}
}
