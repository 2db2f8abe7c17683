using Xunit;

// Os testes de janelas compartilham o estado estático do programa (tema, repositório, impressoras).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
