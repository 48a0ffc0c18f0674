/*
 * A read-only indexer maps indexes 0 to 2 to fixed greetings, and Main prints all three.
 */
using System;

class RaccoltaDiStringhe
{
	public string this[int n]
	{
		get {
			// Any other index, negative ones included, returns null instead of throwing.
			if(n==0)
				return "Buongiorno";
			else if(n==1)
				return "Buonasera";
			else if(n==2)
				return "Buonanotte";
			else
				return null;
		}
	}
}

class Esempio04
{
  public static void Main()
  {
    RaccoltaDiStringhe r = new RaccoltaDiStringhe();
    Console.WriteLine(r[0]);
    Console.WriteLine(r[1]);
    Console.WriteLine(r[2]);
  }
}
