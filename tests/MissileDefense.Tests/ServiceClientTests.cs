/*
 * Integration tests that start the game services server from stubs/GameServices as a separate
 * dotnet process, shared by all tests through an xUnit class fixture. The tests call it through
 * the generated score and log proxies over basic HTTP binding. Each call waits for the proxy's
 * Completed event, with a 30-second limit, then checks its Error or Result. The server's stored
 * data is shared between tests, so the score test filters by game name, and the statistics test
 * counts correctly only because it is the sole caller of GameLoaded.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using MissileDefense.GameLogService;
using MissileDefense.GameScoreService;
using Xunit;

namespace MissileDefense.Tests;

// Starts stubs/GameServices, the stand-in for the game's web server, on a free loopback port.
public sealed class GameServices : IDisposable
{
    private readonly Process server;
    public readonly int Port = FreePort();

    public GameServices()
    {
        // Goes five folders up from the test output folder (bin, configuration, framework,
        // project, tests) to reach the repository root.
        var project = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/GameServices"));
        server = Process.Start(new ProcessStartInfo("dotnet", $"run --project \"{project}\" -- --urls http://127.0.0.1:{Port}")
        {
            RedirectStandardOutput = true,
        })!;
        server.BeginOutputReadLine();
        using var http = new HttpClient();
        // Polls the policy URL every 250 ms until it answers with success. A connection failure is
        // swallowed only while less than two minutes have passed and the server process is still
        // running; after that the exception escapes and the fixture fails to build.
        for (var waited = Stopwatch.StartNew(); ; Thread.Sleep(250))
        {
            try
            {
                if (http.GetAsync($"http://127.0.0.1:{Port}/clientaccesspolicy.xml").Result.IsSuccessStatusCode)
                    return;
            }
            catch (AggregateException) when (waited.Elapsed < TimeSpan.FromMinutes(2) && !server.HasExited)
            {
            }
        }
    }

    /// <summary>
    /// Port 0 makes the operating system choose a free loopback port; the listener is stopped at
    /// once so the caller can bind that port.
    /// </summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Kill(true) ends the whole process tree, including the server that dotnet run starts as a
    /// child process.
    /// </summary>
    public void Dispose() => server.Kill(true);
}

public class ServiceClientTests(GameServices services) : IClassFixture<GameServices>
{
    private static EndpointAddress Address(int port, string service) => new($"http://127.0.0.1:{port}/{service}.svc");

    // The event that the proxy raises when the call it was given ends, as MainPage waits for it.
    private static Task<T> Completed<T>(Action<EventHandler<T>> subscribe) where T : AsyncCompletedEventArgs
    {
        var done = new TaskCompletionSource<T>();
        // TrySetResult ignores any later completion instead of throwing.
        subscribe((_, e) => done.TrySetResult(e));
        return done.Task.WaitAsync(TimeSpan.FromSeconds(30));
    }

    private GameScoreServiceClient ScoreClient() => new(new BasicHttpBinding(), Address(services.Port, "GameScoreService"));

    [Fact]
    public async Task ScoresSentComeBackForTheirGameHighestFirst()
    {
        // Four scores, one of them for another game: GetScore must leave out OutroJogo and sort
        // the rest by pontos descending, giving 120, 75, 30.
        foreach (var (game, jogador, pontos) in new[] { ("MissileDefense", "Ana", 30), ("MissileDefense", "Bia", 120), ("OutroJogo", "Caio", 500), ("MissileDefense", "Unknown", 75) })
        {
            var client = ScoreClient();
            var added = Completed<AsyncCompletedEventArgs>(h => client.AddScoreCompleted += h);
            client.AddScoreAsync(game, jogador, pontos, null);
            Assert.Null((await added).Error);
        }

        var reader = ScoreClient();
        var got = Completed<GetScoreCompletedEventArgs>(h => reader.GetScoreCompleted += h);
        reader.GetScoreAsync("MissileDefense", "pontos desc");

        Assert.Equal(new[] { "Bia 120", "Unknown 75", "Ana 30" }, (await got).Result.Select(s => $"{s.Jogador} {s.Pontos}"));
    }

    [Fact]
    public async Task EachGameLoadIsCountedInTheStatistics()
    {
        foreach (var game in new[] { "MissileDefense", "OutroJogo", "MissileDefense" })
        {
            var client = new GameLogServiceClient(new BasicHttpBinding(), Address(services.Port, "GameLogService"));
            var loaded = Completed<AsyncCompletedEventArgs>(h => client.GameLoadedCompleted += h);
            client.GameLoadedAsync(game);
            Assert.Null((await loaded).Error);
        }

        var log = new GameLogServiceClient(new BasicHttpBinding(), Address(services.Port, "GameLogService"));
        var got = Completed<PegarEstatisticaCompletedEventArgs>(h => log.PegarEstatisticaCompleted += h);
        log.PegarEstatisticaAsync();

        // Order() sorts the lines, so the check does not depend on the order in which the server
        // lists the games.
        Assert.Equal(new[] { "MissileDefense 2", "OutroJogo 1" }, (await got).Result.Select(s => $"{s.NomeGame} {s.Quantidade}").Order());
    }

    [Fact]
    public async Task ScoreCallWithNothingListeningEndsWithError()
    {
        // A freshly freed port has nothing listening on it, so the call has to fail and end with
        // an Error instead of a Result.
        var client = new GameScoreServiceClient(new BasicHttpBinding(), Address(GameServices.FreePort(), "GameScoreService"));
        var got = Completed<GetScoreCompletedEventArgs>(h => client.GetScoreCompleted += h);
        client.GetScoreAsync("MissileDefense", "pontos desc");

        Assert.NotNull((await got).Error);
    }
}
