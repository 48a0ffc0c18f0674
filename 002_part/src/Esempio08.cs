/*
 * Builds a Persona from two names and prints them back, first name then last, through read-only
 * properties.
 */
using System;

class Persona
{
    string nome;
    string cognome;
    public string Nome {
        get {
            return nome;
        }
    }
    public string Cognome {
        get {
            return cognome;
        }
    }
    
    /// <summary>
    /// Stores both arguments unchecked; with no setters, they stay fixed after construction.
    /// </summary>
    public Persona(String nome, String cognome)
    {
        this.nome = nome;
        this.cognome = cognome;
    }
}

class Esempio08 {
    public static void Main() {
        Persona persona = new Persona("Mario", "Rossi");
        Console.WriteLine(persona.Nome);
        Console.WriteLine(persona.Cognome);
    }
}
