/// <summary>
/// Writes index 1 through the indexer, then prints slots 0 to 2, so only the middle line shows the
/// new value.
/// </summary>
class Esempio06
{
   public static void Main()
   {
      RaccoltaDiStringhe raccolta = new RaccoltaDiStringhe();
      raccolta[1]="Prova";
      System.Console.WriteLine(raccolta[0]);
      System.Console.WriteLine(raccolta[1]);
      System.Console.WriteLine(raccolta[2]);
   }
}
