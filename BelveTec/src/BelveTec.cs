/*
 * Declares two contracts for a golf scoring web service. IBelveTecRefit carries Refit attributes,
 * from which Refit builds an HTTP client at runtime, and IBelveTec has parameterless methods that
 * share names and response types with Refit methods. Each Refit call POSTs its request contract as
 * JSON to a path made of a controller segment (Events, Golfer, Stat, Home or Tour) and an action.
 * All request and response shapes come from the shared scoring contracts, so client and server
 * must agree on them.
 */
using System;
using System.Threading.Tasks;
using TELRATEC.Scoring.Common.Contracts;
using TELRATEC.Scoring.Common.Contracts.GolfEventContracts;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;
using TELRATEC.Scoring.Common.Contracts.StatContracts;
using Refit;

namespace BelveTec
{
    /// <summary>
    /// Argument-free calls, one for each Refit endpoint.
    /// </summary>
    public interface IBelveTec
    {
        Task<GetEventsResponse> GetEvents();
        Task<GetActiveEventsResponse> GetActiveEvents();
        Task<GetLeaderboardResponse> GetLeaderboard();
        Task<GetMajorsResponse> GetMajors();
        Task<GetSpecialEventsReponse> GetSpecialEvents();

        Task<GetEventTeetimeResponse> GetEventTeeTimes();

        Task<GetGolferResponse> GetGolfer();
        Task<GetGolfersResponse> GetGolfers();
        Task<SearchGolfersResponse> SearchGolfers();

        Task<GetTournamentStatsResponse> GetTournamentStats();

        /// <summary>
        /// Parameterless like every method here, so a caller can use it as a cheap check that the
        /// service responds.
        /// </summary>
        Task<IsAliveResponse> IsAlive();

        Task<GetToursResponse> GetTours();
        Task<GetAirTimesResponse> GetAirTimes();
        Task<GetEventsResponse> GetTourEvents();

        Task<GetGolfersByTourResponse> GetGolfersByTour();
    }

    /// <summary>
    /// Every endpoint is a POST that sends its request object as a JSON body. The content-type
    /// header applies to all of them.
    /// </summary>
    [Headers("Content-Type: application/json; charset=UTF-8")]
    public interface IBelveTecRefit
    {
        /// <summary>
        /// The route is relative, and Refit joins it to the base address the client was created
        /// with. Because the method returns a typed response, the JSON reply is deserialized into
        /// that type, and a non-success status raises ApiException instead of returning.
        /// </summary>
        [Post("/api/Events/GetEvents")]
        Task<GetEventsResponse> GetEvents([Body] GetEventsRequest request);

        [Post("/api/Events/GetActiveEvents")]
        Task<GetActiveEventsResponse> GetActiveEvents([Body] GetActiveEventsRequest request);

        [Post("/api/Events/GetLeaderboard")]
        Task<GetLeaderboardResponse> GetLeaderboard([Body] GetLeaderboardRequest request);

        [Post("/api/Events/GetMajors")]
        Task<GetMajorsResponse> GetMajors([Body] GetMajorsRequest request);

        [Post("/api/Events/GetSpecialEvents")]
        Task<GetSpecialEventsReponse> GetSpecialEvents([Body] GetSpecialEventsRequest request);

        /// <summary>
        /// The method name says TeeTimes but the route says GetEventTeetime. Refit calls whatever
        /// path the attribute gives, so that string, not the method name, must match the server.
        /// </summary>
        [Post("/api/Events/GetEventTeetime")]
        Task<GetEventTeetimeResponse> GetEventTeeTimes([Body] GetEventTeetimeRequest request);

        [Post("/api/Golfer/GetGolfer")]
        Task<GetGolferResponse> GetGolfer([Body] GetGolferRequest request);

        [Post("/api/Golfer/GetGolfers")]
        Task<GetGolfersResponse> GetGolfers([Body] GetGolfersRequest request);

        [Post("/api/Golfer/SearchGolfers")]
        Task<SearchGolfersResponse> SearchGolfers([Body] SearchGolfersRequest request);

        [Post("/api/Stat/GetTournamentStats")]
        Task<GetTournamentStatsResponse> GetTournamentStats([Body] GetTournamentStatsRequest request);

        /// <summary>
        /// Has no request body.
        /// </summary>
        [Post("/api/Home/IsAlive")]
        Task<IsAliveResponse> IsAlive();

        [Post("/api/Tour/GetTours")]
        Task<GetToursResponse> GetTours([Body] GetToursRequest request);

        [Post("/api/Tour/GetAirTimes")]
        Task<GetAirTimesResponse> GetAirTimes([Body] GetAirTimesRequest request);

        /// <summary>
        /// Returns the same response type as GetEvents.
        /// </summary>
        [Post("/api/Tour/GetTourEvents")]
        Task<GetEventsResponse> GetTourEvents([Body] GetEventsByTourRequest request);

        /// <summary>
        /// GetGolfersByTourRequest is the body for two routes, this one and GetTourYears below. Any
        /// change to its fields affects both calls.
        /// </summary>
        [Post("/api/Tour/GetGolfersByTour")]
        Task<GetGolfersByTourResponse> GetGolfersByTour([Body] GetGolfersByTourRequest request);

        /// <summary>
        /// Uses the golfers-by-tour request type as its body.
        /// </summary>
        [Post("/api/Tour/GetTourYears")]
        Task<TELRATEC.Scoring.Common.Contracts.TourContracts.GetTourYearsResponse> GetTourYears([Body] GetGolfersByTourRequest request);
    }
}
