using System;

// When using a class definition file, do not modify its declaration unless you have very good reason.
class DetailledAccount
{
	private decimal amount;
	private string fName;
	private string lName;

	public DetailledAccount(string fNameParam, string lNameParam)
	{
		this.fName = fNameParam;
		this.lName = lNameParam;
	}

	// Any useful constructor has to initialize the fields: fName, lName and amount.
	public DetailledAccount(decimal amountParam, string fNameParam, string lNameParam) : this(fNameParam, lNameParam)
	{
		// Chaining to the name constructor sets both names first; without this line the balance
		// stays at the decimal default of zero.
		amount = amountParam;
	}

	public decimal GetAmount()
	{
		return amount;
	}

	public string GetName()
	{
		return lName + ", " + fName;
	}

	public void Deposit(decimal depositParam)
	{
		amount += depositParam;
	}

	/// <summary>
	/// No check is made, so a withdrawal larger than the balance leaves it negative.
	/// </summary>
	public void Withdraw(decimal withdrawalParam)
	{
		amount -= withdrawalParam;
	}

	public override String ToString()
	{
		// The "C" format follows the current culture's currency symbol and decimals.
		return GetName() + " currently has " + amount.ToString("C");
	}
}
