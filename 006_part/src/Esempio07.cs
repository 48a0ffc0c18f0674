using System;

class Persona
{
    public string nome;
    public string cognome;
}

class Esempio07
{
    public static void Main()
    {
        // Declaring the variable alone leaves it unassigned; using it before the next line won't
        // compile.
        Persona p;
        p = new Persona();
        p.nome = "Mario";
        p.cognome = "Rossi";
        Console.WriteLine(p.nome);
        Console.WriteLine(p.cognome);
    }
}
