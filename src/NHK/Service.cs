/*
 * A station's display name and code plus its station type, which defaults to the NHK type;
 * ToString returns the name, so any text display of the object shows it.
 */
namespace netRadio.NHK
{
    public class Service
    {
        public int station_type;
        public string name;
        public string code;
        public Service( string nn, string cc)
        {
            this.name = nn;
            this.code = cc;
            station_type = constants.station_type_NHK;
        }
        public Service(string nn, string cc, int type)
        {
            this.name = nn;
            this.code = cc;
            station_type = type;
        }
        public override string ToString()
        {
            return name;
        }
    }
}
