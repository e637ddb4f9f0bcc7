// Stand-in for the remote PDV gateway that the library's HTTP clients call at the routes of
// EnderecoConstante: sign-in (token obtain and renew), the pessoa, identificacao, servico and pdv
// records and the RX/TX loads, all kept in memory. One user and password are accepted: --usuario
// and --senha on the command line, else GATEWAY_USUARIO and GATEWAY_SENHA, else pdv / pdv.
// Start: dotnet run --project stubs/GatewayPDV -- --urls http://127.0.0.1:5080
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] == null)
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
string usuario = builder.Configuration["usuario"] ?? Environment.GetEnvironmentVariable("GATEWAY_USUARIO") ?? "pdv";
string senha = builder.Configuration["senha"] ?? Environment.GetEnvironmentVariable("GATEWAY_SENHA") ?? "pdv";
var app = builder.Build();

// Tokens issued: JWT -> its renewal token. One lock guards every store.
var tokens = new Dictionary<string, string>();

JsonObject NovoToken()
{
    string jwt = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)), atualizacao = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    tokens[jwt] = atualizacao;
    return new JsonObject { ["sucesso"] = true, ["mensagem"] = "Token emitido", ["jwtToken"] = jwt, ["atualizacaoToken"] = atualizacao };
}

JsonObject Recusa(string mensagem) => new JsonObject { ["sucesso"] = false, ["mensagem"] = mensagem };

app.MapPost("api/autenticar/AutenticarApi/ObterToken", (JsonObject m) =>
{
    lock (tokens) return (string)m["NomeUsuario"] == usuario && (string)m["Senha"] == senha ? NovoToken() : Recusa("Usuário ou senha inválidos");
});

// The pair must have been issued together; it is spent by the renewal.
app.MapPost("api/autenticar/AutenticarApi/AtualizarToken", (JsonObject m) =>
{
    string jwt = (string)m["JwtToken"] ?? "";
    lock (tokens) return tokens.TryGetValue(jwt, out var atualizacao) && atualizacao == (string)m["TokenAtualizacao"] && tokens.Remove(jwt) ? NovoToken() : Recusa("Token de atualização inválido");
});

// Every api/pdv route: checks the Bearer token, then answers the envelope {Sucesso, Mensagem, Dados}.
IResult Pdv(HttpRequest req, Func<(bool, string, JsonNode)> trabalho)
{
    string auth = req.Headers.Authorization.ToString();
    lock (tokens)
    {
        bool valido = auth.StartsWith("Bearer ") && tokens.ContainsKey(auth.Substring(7));
        var (sucesso, mensagem, dados) = valido ? trabalho() : (false, "Token inválido", (JsonNode)null);
        return Results.Json(new JsonObject { ["Sucesso"] = sucesso, ["Mensagem"] = mensagem, ["Dados"] = dados?.DeepClone() }, statusCode: valido ? 200 : 401);
    }
}

// Key of a record: person type, document (CNPJ, else CPF) and the given fields, joined as the routes write them.
string Chave(JsonNode n, params string[] campos)
{
    string documento = string.IsNullOrEmpty((string)n?["cnpj"]) ? (string)n?["cpf"] : (string)n["cnpj"];
    return string.Join("/", new[] { n?["tipopessoa"]?.ToString(), documento }.Concat(campos.Select(c => n?[c]?.ToString())));
}

(bool, string, JsonNode) Achar(Dictionary<string, JsonNode> registros, params string[] chave)
{
    return registros.TryGetValue(string.Join("/", chave), out var m) ? (true, "Encontrado", m) : (false, "Não encontrado", null);
}

// adicionar / alterar / excluir of one record family, keyed by the item's Chave.
Dictionary<string, JsonNode> Cadastro(string rota, string item, params string[] campos)
{
    var registros = new Dictionary<string, JsonNode>();
    app.MapPost($"api/pdv/{rota}/adicionar", (HttpRequest req, JsonObject m) => Pdv(req, () =>
        registros.TryAdd(Chave(m[item], campos), m) ? (true, "Adicionado", m) : (false, "Já existe", null)));
    app.MapPost($"api/pdv/{rota}/alterar", (HttpRequest req, JsonObject m) => Pdv(req, () =>
        registros.ContainsKey(Chave(m[item], campos)) ? (true, "Alterado", registros[Chave(m[item], campos)] = m) : (false, "Não encontrado", null)));
    app.MapPost($"api/pdv/{rota}/excluir", (HttpRequest req, JsonObject m) => Pdv(req, () =>
        registros.Remove(Chave(m[item], campos)) ? (true, "Excluído", null) : (false, "Não encontrado", null)));
    return registros;
}

var pessoas = Cadastro("pessoa", "pessoa");
app.MapGet("api/pdv/pessoa/empresa/{tp}/{doc}", (HttpRequest req, string tp, string doc) => Pdv(req, () => Achar(pessoas, tp, doc)));

var identificacoes = Cadastro("identificacao", "identificacao", "tiposervico");
app.MapGet("api/pdv/identificacao/empresa/{tp}/{doc}/tiposervico/{ts}", (HttpRequest req, string tp, string doc, string ts) => Pdv(req, () => Achar(identificacoes, tp, doc, ts)));

var servicos = Cadastro("identificacao/servico", "servico", "tiposervico", "identificacaoservicoid");
app.MapGet("api/pdv/identificacao/servico/empresa/{tp}/{doc}/tiposervico/{ts}/servico/{id}", (HttpRequest req, string tp, string doc, string ts, string id) => Pdv(req, () => Achar(servicos, tp, doc, ts, id)));
app.MapGet("api/pdv/identificacao/servico/empresa/{tp}/{doc}/tiposervico/{ts}/servicos", (HttpRequest req, string tp, string doc, string ts) => Pdv(req, () =>
    (true, "Serviços", new JsonObject { ["servico"] = new JsonArray(servicos.Where(s => s.Key.StartsWith($"{tp}/{doc}/{ts}/")).Select(s => s.Value["servico"].DeepClone()).ToArray()) })));

var pdvs = Cadastro("pdv", "pdv", "pdvid");
app.MapGet("api/pdv/pdv/empresa/{tp}/{doc}/pdv/{id}", (HttpRequest req, string tp, string doc, string id) => Pdv(req, () => Achar(pdvs, tp, doc, id)));

// Loads: each entry of "pdvs" keeps that PDV's own Situacao (0 Aguardando, 1 Concluido).
long ultimaCarga = 0;

JsonObject Carga(Dictionary<long, JsonObject> cargas, long id, string empresa)
{
    return cargas.TryGetValue(id, out var c) && Chave(c) == empresa ? c : null;
}

JsonNode Entrada(JsonObject c, string pdv) => c["pdvs"]?.AsArray().FirstOrDefault(p => p?["pdvid"]?.ToString() == pdv);

DateTime Recebida(JsonObject c) => (DateTime)c["datahorarecebida"];

// The load as one PDV sees it: its entry under "pdv" and that entry's Situacao.
JsonNode ParaPdv(JsonObject c, string pdv, bool comArquivo)
{
    var r = c.DeepClone().AsObject();
    r.Remove("pdvs");
    if (!comArquivo)
        r.Remove("cargaarquivo");
    r["Situacao"] = Entrada(c, pdv)["Situacao"].DeepClone();
    r["pdv"] = Entrada(c, pdv).DeepClone();
    return r;
}

(bool, string, JsonNode) Lista(Dictionary<long, JsonObject> cargas, int situacao, string empresa, string pdv, string inicio, string fim)
{
    DateTime de, ate = DateTime.MaxValue;
    if (!DateTime.TryParse(inicio, CultureInfo.InvariantCulture, DateTimeStyles.None, out de) || (fim != null && !DateTime.TryParse(fim, CultureInfo.InvariantCulture, DateTimeStyles.None, out ate)))
        return (false, "Data inválida", null);
    var lista = cargas.Values.Where(c => Chave(c) == empresa && (int?)Entrada(c, pdv)?["Situacao"] == situacao && Recebida(c) >= de && Recebida(c).Date <= ate.Date);
    return (true, "Cargas", new JsonObject { ["cargas"] = new JsonArray(lista.Select(c => ParaPdv(c, pdv, false)).ToArray()) });
}

foreach (string sentido in new[] { "rx", "tx" })
{
    var cargas = new Dictionary<long, JsonObject>();
    string rota = $"api/pdv/carga/{sentido}/";

    app.MapPost(rota + "adicionar", (HttpRequest req, JsonObject m) => Pdv(req, () =>
    {
        long id = (long)m["cargaid"] == 0 ? ++ultimaCarga : (long)m["cargaid"];
        ultimaCarga = Math.Max(ultimaCarga, id);
        if (cargas.ContainsKey(id))
            return (false, "Carga já existe", null);
        DateTime agora = DateTime.Now;
        m["cargaid"] = id;
        m["datahorarecebida"] = agora;
        m["pdvs"] ??= new JsonArray();
        foreach (var p in m["pdvs"].AsArray())
        {
            p["cargaid"] = id;
            p["datahorarecebida"] = agora;
            p["Situacao"] = (int)m["Situacao"];
        }
        cargas[id] = m;
        return (true, "Carga adicionada", m);
    }));

    app.MapPost(rota + "alterar", (HttpRequest req, JsonObject m) => Pdv(req, () =>
    {
        var c = Carga(cargas, (long)m["cargaid"], Chave(m));
        var p = c == null ? null : Entrada(c, m["pdv"]?["pdvid"]?.ToString());
        if (p == null)
            return (false, "Carga não encontrada para o PDV", null);
        p["Situacao"] = (int)m["Situacao"];
        p["datahoraprocessada"] = m["pdv"]["datahoraprocessada"]?.DeepClone() ?? DateTime.Now;
        p["versaoapp"] = m["pdv"]["versaoapp"]?.DeepClone() ?? m["appversao"]?.DeepClone();
        return (true, "Carga alterada", ParaPdv(c, p["pdvid"].ToString(), false));
    }));

    if (sentido == "rx")
        app.MapPost(rota + "excluir", (HttpRequest req, JsonObject m) => Pdv(req, () =>
            Carga(cargas, (long)m["cargaid"], Chave(m)) != null && cargas.Remove((long)m["cargaid"]) ? (true, "Carga excluída", null) : (false, "Carga não encontrada", null)));

    app.MapGet(rota + "pesquisar/{tp}/{doc}/{id:long}", (HttpRequest req, string tp, string doc, long id) => Pdv(req, () =>
        Carga(cargas, id, tp + "/" + doc) is JsonObject c ? (true, "Carga", c) : (false, "Carga não encontrada", null)));

    // The oldest load of the category still Aguardando for that PDV.
    app.MapGet(rota + "pesquisar/proxima/{tp}/{doc}/{pdv}/{categoria}", (HttpRequest req, string tp, string doc, string pdv, string categoria) => Pdv(req, () =>
    {
        var c = cargas.Values.Where(c => Chave(c) == tp + "/" + doc && c["categoria"]?.ToString() == categoria && (int?)Entrada(c, pdv)?["Situacao"] == 0).OrderBy(Recebida).FirstOrDefault();
        return c == null ? (false, "Nenhuma carga aguardando", null) : (true, "Próxima carga", ParaPdv(c, pdv, true));
    }));

    foreach (var (tipo, situacao) in new[] { ("disponivel", 0), ("aplicada", 1) })
    {
        app.MapGet(rota + "pesquisar/lista/" + tipo + "/{tp}/{doc}/{pdv}/{inicio}/{fim?}", (HttpRequest req, string tp, string doc, string pdv, string inicio, string fim) => Pdv(req, () =>
            Lista(cargas, situacao, tp + "/" + doc, pdv, inicio, fim)));
    }
}

app.Run();
