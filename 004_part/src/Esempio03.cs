using System;
/// <summary>
/// Teaching example: fills a three-element int array and prints each value on its own line, so the
/// output is 1, 8 and 4 in index order.
/// </summary>
class Esempio03
{
    /// <summary>
    /// Entry point of the console program; it takes no arguments and returns nothing.
    /// </summary>
    public static void Main()
    {
        // Dichiarazione di un vettore contente 3 elementi di tipo intero (detta inizializzazione del vettore).
        int[] vettore = new int[3];
        // Assegnamento del valore "1" alla prima posizione del vettore.
        vettore[0] = 1;
        // Assegnamento del valore "8" alla seconda posizione del vettore.
        vettore[1] = 8;
        // Assegnamento del valore "4" alla terza posizione del vettore.
        vettore[2] = 4;
        // Visualizzazione dei valori presenti nel vettore. Come si vedrà
        // più avanti vettore.Length restiuisce la dimensione dell'array vettore.
        for (int i=0;i<vettore.Length;i++)
            Console.WriteLine(vettore[i]);
    }
}
