namespace Telvitia.Models
{
	/// <summary>CSP Types of Client</summary>
	public enum TypeOfClient
	{
		/// <summary>Value = 0</summary>
		SystemProcess,
		/// <summary>Value = 1</summary>
		TelvitiaClient,
		/// <summary>Value = 2</summary>
		SupervisorWorkstation,
		/// <summary>Value = 3</summary>
		FEP,
		/// <summary>Value = 4</summary>
		AutoClient,
		/// <summary>Value = 5</summary>
		VRT,
		/// <summary>Value = 6</summary>
		ODBC,
		/// <summary>Value = 7</summary>
		RemoteDealerClient,
		/// <summary>Value = 8</summary>
		Web,
		/// <summary>Value = 9</summary>
		TicketPrinter,
		/// <summary>Value = 10</summary>
		EventCentre,
		/// <summary>Value = 11</summary>
		OCX
	}

}
