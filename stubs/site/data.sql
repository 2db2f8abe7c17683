-- The tip index the site stand-in serves. data: 'yyyy-MM-dd HH:mm:ss', answered as dateTime 'yyyy-MM-ddTHH:mm:ss'.
-- Around 01/12/2026: tips 3, 7, 9 are later (new), tip 5 is on that day, tip 10 has no date.
-- dica006.htm is missing; tip 11 has an empty arquivo; "Dicas d'Ouro" has a quote.
CREATE TABLE InformacoesDicas (id_dica INTEGER PRIMARY KEY, ordem INTEGER, categoria TEXT, ordena INTEGER, titulo TEXT, data DATETIME, arquivo TEXT);
INSERT INTO InformacoesDicas VALUES
(1, 1, 'Agenda', 2, 'Como marcar uma consulta', '2026-10-05 00:00:00', 'dica001'),
(2, 1, 'Agenda', 1, 'Remarcar um horário', '2026-10-05 00:00:00', 'dica002'),
(3, 1, 'Agenda', 3, 'Agenda de vários profissionais', '2026-12-05 09:30:00', 'dica003'),
(4, 2, 'Prontuário', 1, 'Anexar exames ao prontuário', '2026-09-14 00:00:00', 'dica004'),
(5, 2, 'Prontuário', 2, 'Imprimir o prontuário', '2026-12-01 00:00:00', 'dica005'),
(6, 3, 'Financeiro', 1, 'Receber um pagamento', '2026-08-02 00:00:00', 'dica006'),
(7, 3, 'Financeiro', 2, 'Fechar o caixa do dia', '2026-12-10 00:00:00', 'dica007'),
(8, 4, 'Dicas d''Ouro', 1, 'Suporte por e-mail e pelo site', '2026-07-01 00:00:00', 'dica008'),
(9, 4, 'Dicas d''Ouro', 2, 'Copiar dados da agenda', '2026-12-03 00:00:00', 'dica009'),
(10, 1, 'Agenda', 4, 'Lembretes por e-mail', NULL, 'dica010'),
(11, 3, 'Financeiro', 3, 'Relatório de inadimplência', '2026-11-02 00:00:00', '');
