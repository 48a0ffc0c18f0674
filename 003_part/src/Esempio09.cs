/*
 * Persona's setters ignore null, so each field keeps its placeholder until a non-null value
 * arrives; Main shows this by assigning a null surname.
 */
using System;

class Persona {
    private string nome = "[NON IMPOSTATA]";
    public string Nome {
        get => nome;
        set { if (value != null) nome = value;}
    }

    private string cognome = "[NON IMPOSTATA]";
    public string Cognome {
        get => cognome;
        set { if (value != null) cognome = value;}
    }
}

class Esempio09 {
    public static void Main() {
      Persona p = new Persona();
      p.Nome = "Mario";
      // The setter ignores this null, so the surname printed below is still the placeholder text.
      p.Cognome = null;
      Console.WriteLine(p.Nome);
      Console.WriteLine(p.Cognome);
    }
}
