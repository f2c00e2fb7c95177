/*
 * Creates one account, changes its balance twice, then prints the result.
 */
using System;

class Program
{
	static void Main()
	{
		// Create an account.
		DetailledAccount account = new DetailledAccount(39.8m, "Nora", "Quill");

		account.Deposit(8.9m);
		account.Withdraw(2m);
		// ToString prints the last and first names, then the balance 46.7 (39.8 + 8.9 - 2) in
		// currency format.
		Console.WriteLine(account);
	}
}
