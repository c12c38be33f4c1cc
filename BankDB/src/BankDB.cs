/*
 * Reads one account's balance from a Jet database by account number and PIN, passed as query
 * parameters, and prints it for two command-line arguments.
 */
using System;
using System.Data.OleDb;

public class BankDB
{

	private const string connstr  = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=bankacc.mdb;User Id=admin;Password=;";
	private const string selectstr= "select * from Bank where AccNo=? and PIN=?";

	public int ReadBalance(string accNo,string pin)
	{
		OleDbConnection connection = new OleDbConnection(connstr);
		OleDbCommand command = new OleDbCommand(selectstr, connection);
		// OleDb binds the ? placeholders by position and not by name, so AccNo must be added
		// before PIN. A null becomes an empty string.
		command.Parameters.AddWithValue("@AccNo", accNo ?? string.Empty);
		command.Parameters.AddWithValue("@PIN", pin ?? string.Empty);
		connection.Open();

		try
		{
			OleDbDataReader reader = command.ExecuteReader();
			// Stays -1 when no row matches.
			int balance = -1;
			try
			{
				if (reader.Read())
					balance = Convert.ToInt32(reader["Balance"]);
			}
			finally
			{
				reader.Close();
			}
			return balance;
		}
		finally
		{
			connection.Close();
		}
	}

	public static void Main(string[] args)
	{
		BankDB bankDB = new BankDB();
		// args[0] is the account number and args[1] is the PIN.
		Console.WriteLine(bankDB.ReadBalance(args[0],args[1]));
	}
}
