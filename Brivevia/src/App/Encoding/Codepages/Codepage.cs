/*
 * Enumerates integer codes, most named after their own values; ViewCommand and BackupView carry
 * descriptive names instead, and members are not in numeric order.
 */
namespace App.Encoding.Codepages {
	internal enum Codepage
	{

		Page32545 = 32545,
		Page32535 = 32535,
		Page32134 = 32134,
		Page32187 = 32187,
		Page33056 = 33056,
		Page32159 = 32159,
		ViewCommand = 33121,    
		Page32218 = 32218,           
		Page32297 = 32297,           
		Page32217 = 32217,           
		Page32141 = 32141,           
		Page33117 = 33117,          
		BackupView = 32313        

	}

}
