/// <summary>
/// Checks that the multicaster raises the control's EncodeWaiting and CardDataChanged events with
/// the control as sender, so handlers attached before the calls leave the log "EC"; the exit code
/// is the failure count.
/// </summary>
class Test {
    static int Main() {
        var ax = new AxIS380OCX.AxIS380();
        var sink = new AxIS380OCX.AxIS380EventMulticaster(ax);
        var log = "";
        try {
            // Runs before any handler is attached, so it must neither throw nor log anything; a
            // throw skips the later calls and the test fails.
            sink.EncodeWaiting();
            ax.EncodeWaiting += (s, e) => log += s == ax ? "E" : "";
            ax.CardDataChanged += (s, e) => log += s == ax ? "C" : "";
            sink.EncodeWaiting();
            sink.CardDataChanged();
        } catch {
        }
        int f = log == "EC" ? 0 : 1;
        System.Console.WriteLine($"{1 - f} passed, {f} failed");
        return f;
    }
}
