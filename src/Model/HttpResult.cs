namespace ZendeTec.Model
{
    /// <summary>
    /// Reply of the vendor API: Code 200000 is success, Msg the server's message, Data the payload.
    /// </summary>
    public class HttpResult<T>
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public T Data { get; set; }
    }
}
