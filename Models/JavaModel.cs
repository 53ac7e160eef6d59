/*
 * A response envelope whose data payload has the generic type T, plus an input that holds an array
 * of item ids.
 */
namespace Models
{
    public class JavaResultModel<T>
    {
        public int cmdId { get; set; }
        public int code { get; set; }
        public int sum { get; set; }
        public T data { get; set; }
        public string msg { get; set; }
    }
    public class JudgeItemModel
    {
        public long[] itemId { get; set; }
    }
}
