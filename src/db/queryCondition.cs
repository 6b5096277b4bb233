/*
 * Splits detail rows into service and genre lookups keyed by content, with 1 as a placeholder
 * value; other types are ignored, and a repeated content within one type makes Dictionary.Add
 * throw.
 */
using System.Collections.Generic;

namespace netRadio.db
{
    public class queryCondition
    {
        public Dictionary<string, int> service;
        public Dictionary<string, int> genre;
        public queryCondition(List<Table_Qdetail> list)
        {
            this.service = new Dictionary<string, int>();
            this.genre = new Dictionary<string, int>();
            foreach ( Table_Qdetail tq in list)
            {
                if (tq.type == constants.type_service)
                    service.Add(tq.content, 1);
                else if(tq.type == constants.type_genre)
                    genre.Add(tq.content, 1);
            }
        }
    }
}
