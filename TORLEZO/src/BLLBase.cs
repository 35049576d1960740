/*
 * Base class that gives each derived business class its own SQL text buffer.
 */
using System.Data.SqlClient;
using System.Text;

namespace TORLEZO
{
    public class BLLBase
    {
        protected StringBuilder _Sql = new StringBuilder();
    }
}
