namespace Telvitia.Models
{
	/// <summary>Master Log status values.</summary>
	public enum Status
	{
		/// <summary>PreAlarm</summary>
		PreAlarm = 0,
		/// <summary>New</summary>
		New = 1,
		/// <summary>Viewed</summary>
		Viewed = 2,
		/// <summary>Actioned</summary>
		Actioned = 3,
		/// <summary>PostProcessing</summary>
		PostProcessing = 4,		
		/// <summary>PostProcessing of causes that need installer action to clear.</summary>
		PostProcessingInstaller = 5
	};


}
