/*
 * Checks that ReadBalance gives 2500 for a matching number and PIN, and -1 for a wrong PIN or
 * nulls.
 */
using Xunit;

public class BankDBTests
{
	[Fact]
	public void ReadBalanceMatchesAccNoAndPin()
	{
		BankDB bankDB = new BankDB();
		Assert.Equal(2500, bankDB.ReadBalance("1001", "1234"));
		Assert.Equal(-1, bankDB.ReadBalance("1001", "4321"));
		Assert.Equal(-1, bankDB.ReadBalance(null, null));
	}
}
