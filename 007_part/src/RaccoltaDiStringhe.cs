/// <summary>
/// An indexer maps positions 0 to 2 onto three string fields; any other index reads null and its
/// writes are ignored.
/// </summary>
class RaccoltaDiStringhe
{
   string s0="Buongiorno",s1="Buonasera",s2="Buonanotte";
   public string this[int n]
   {
      get { if (n==0) return s0; else if (n==1) return s1; else if (n==2) return s2; else return null; }
      set { if (n==0) s0=value; if (n==1) s1=value; if (n==2) s2=value; }
   }
}
