/*
 * Enumerates four commands, upload, download, sync and delete, with implicit values 0 to 3.
 */
namespace IxteVel.UserControls.DataManagement.unified{
public enum enum_CommandType
{
	
	Upload,
	
	Download,
	
	Sync,
	
	Delete,
	
}
}
